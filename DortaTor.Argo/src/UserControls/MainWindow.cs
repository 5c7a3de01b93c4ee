using System;
using System.Drawing;
using System.Windows.Forms;

using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.UserControls.Graphing;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// Argo's main window: menu, connection bar, configuration tabs on the left, the plugin's main
    /// tabs and the script console on the right, status strip below. It is also the thread anchor
    /// for the connection model. RegisterPlugin lays the plugin's contributions in.
    /// </summary>
    public class MainWindow : Form, IModelSubscriber<ConnectionModel>
    {
        private Log log { get; }

        public MainMenuStrip MainMenu { get; }
        public StatusMonitor StatusMonitor { get; }
        public MainTabs MainTabs { get; }
        public ConfigurationTabControl ConfigurationTabControl { get; }
        public AtlasConsole AtlasConsole { get; }
        public RxTemplate RxTemplate { get; }
        public RxTemplate ORxTemplate { get; }
        public TxTemplate TxTemplate { get; }

        // Connection bar
        private TextBox ipAddressBox { get; }
        private TextBox portNumberBox { get; }
        private CheckBox offlineBox { get; }
        private Button connectButton { get; }
        private Button programButton { get; }

        private IPeriplous plugin { get; set; }
        private LabelGetterTransaction ipAddressGet { get; set; }
        private LabelGetterTransaction portNumberGet { get; set; }
        private CheckBoxGetterTransaction offlineGet { get; set; }
        private SetterTransaction ipAddressSet { get; set; }
        private SetterTransaction portNumberSet { get; set; }
        private CheckBoxSetterTransaction offlineSet { get; set; }

        public MainWindow(Log _log)
        {
            log = _log;

            // Layout is suspended while the controls are built and resumes once everything is
            // added.
            SuspendLayout();
            Text = "Argo " + Argo.Version;
            ClientSize = new Size(1500, 900);
            StartPosition = FormStartPosition.CenterScreen;

            MainMenu = new MainMenuStrip { Dock = DockStyle.Top };
            StatusMonitor = new StatusMonitor();
            MainTabs = new MainTabs { Dock = DockStyle.Fill };
            ConfigurationTabControl = new ConfigurationTabControl { Dock = DockStyle.Fill };
            AtlasConsole = new AtlasConsole { Dock = DockStyle.Fill };

            ipAddressBox = new TextBox { Width = 140, Enabled = false };
            portNumberBox = new TextBox { Width = 70, Enabled = false };
            offlineBox = new CheckBox { Text = "Offline", AutoSize = true, Enabled = false, Margin = new Padding(12, 6, 3, 3) };
            connectButton = new Button { Text = "Connect", Width = 110, Enabled = false };
            programButton = new Button { Text = "Program", Width = 110, Enabled = false };

            FlowLayoutPanel connectionBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, WrapContents = false, Padding = new Padding(4, 2, 4, 2) };
            connectionBar.Controls.Add(new Label { Text = "IP Address", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            connectionBar.Controls.Add(ipAddressBox);
            connectionBar.Controls.Add(new Label { Text = "Port", AutoSize = true, Margin = new Padding(12, 8, 3, 3) });
            connectionBar.Controls.Add(portNumberBox);
            connectionBar.Controls.Add(offlineBox);
            connectionBar.Controls.Add(connectButton);
            connectionBar.Controls.Add(programButton);

            SplitContainer rightSide = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            rightSide.Panel1.Controls.Add(MainTabs);
            rightSide.Panel2.Controls.Add(AtlasConsole);

            SplitContainer body = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Vertical };
            body.Panel1.Controls.Add(ConfigurationTabControl);
            body.Panel2.Controls.Add(rightSide);

            RxTemplate = new RxTemplate(Ports.Rx) { Dock = DockStyle.Fill };
            ORxTemplate = new RxTemplate(Ports.ORx) { Dock = DockStyle.Fill };
            TxTemplate = new TxTemplate { Dock = DockStyle.Fill };
            MainTabs.ContributeMainTab("Receive", RxTemplate);
            MainTabs.ContributeMainTab("Observe", ORxTemplate);
            MainTabs.ContributeMainTab("Transmit", TxTemplate);

            // Docked controls are laid out last-added first, so the fill goes in first.
            Controls.Add(body);
            Controls.Add(connectionBar);
            Controls.Add(MainMenu);
            Controls.Add(StatusMonitor);
            // Registering the strip as the form's MainMenuStrip lets the form treat it as its menu
            // bar.
            MainMenuStrip = MainMenu;
            ResumeLayout(true);

            Shown += (sender, e) =>
            {
                // Splitter distances are set once the window is shown, when the final sizes are
                // known. At 1500 wide the left side gets 600.
                body.SplitterDistance = ClientSize.Width * 2 / 5;
                // The console takes the bottom quarter: a 800-high right side puts the splitter at
                // 600.
                rightSide.SplitterDistance = rightSide.Height * 3 / 4;
            };

            // The buttons start disabled and are only enabled from NotifyPropertyChanged, which
            // runs once RegisterPlugin has set plugin and subscribed.
            connectButton.Click += (sender, e) =>
            {
                // Connect and disconnect share one button. When a connect attempt is not allowed,
                // clicking it asks the model to disconnect.
                if (plugin.ConnectionModel.AllowConnectAttempt)
                    plugin.ConnectionModel.DoConnect.Invoke();
                else
                    plugin.ConnectionModel.DoDisconnect.Invoke();
            };
            programButton.Click += (sender, e) =>
            {
                // When programming is not allowed but the chip is connected, the same button
                // resets the chip. Otherwise the click does nothing.
                if (plugin.ConnectionModel.AllowProgramAttempt)
                    plugin.ConnectionModel.DoProgramChip.Invoke();
                else if (plugin.ConnectionModel.IsConnected)
                    plugin.ConnectionModel.DoResetChip.Invoke();
            };

            log.LogMessage("Main window created.");
        }

        public void RegisterPlugin(IPeriplous _plugin, ConsoleManager consoleManager, ILoadSaveSession loadSaveSession)
        {
            plugin = _plugin;
            ConnectionModel connection = plugin.ConnectionModel;

            // The plugin's type name and version are added to the title, e.g. "Argo 1.0 - Foo 2".
            Text = "Argo " + Argo.Version + " - " + plugin.GetType().Name + " " + plugin.PERIPLOUS_VERSION;

            MainMenu.RegisterPlugin(plugin, loadSaveSession);
            StatusMonitor.RegisterPlugin(plugin);
            AtlasConsole.RegisterConsoleManager(consoleManager);

            // The plugin's left and main tabs are added after the Receive, Observe and Transmit
            // tabs, so they follow them.
            plugin.RegisterLeftTabs(ConfigurationTabControl);
            plugin.RegisterMainTabs(MainTabs);
            RxTemplate.RegisterPlugin(plugin);
            ORxTemplate.RegisterPlugin(plugin);
            TxTemplate.RegisterPlugin(plugin);

            // The connection bar reads the model through getters and writes it through setters, so
            // the same values can be set from a script ("set IpAddress 127.0.0.1").
            ipAddressGet = new LabelGetterTransaction(ipAddressBox, () => connection.IpAddress ?? string.Empty, connection.PrefixedProperty(ConnectionModel.IP_ADDRESS));
            portNumberGet = new LabelGetterTransaction(portNumberBox, () => connection.PortNumber.ToString(), connection.PrefixedProperty(ConnectionModel.PORT_NUMBER));
            offlineGet = new CheckBoxGetterTransaction(offlineBox, () => connection.Offline, connection.PrefixedProperty(nameof(ConnectionModel.Offline)));
            ipAddressSet = new SetterTransaction(value => connection.IpAddress = value, connection.PrefixedProperty(ConnectionModel.IP_ADDRESS));
            // uint.Parse throws on text that is not a whole non-negative number that fits in a
            // uint.
            portNumberSet = new SetterTransaction(value => connection.PortNumber = uint.Parse(value), connection.PrefixedProperty(ConnectionModel.PORT_NUMBER));
            offlineSet = new CheckBoxSetterTransaction(value => connection.Offline = value, connection.PrefixedProperty(nameof(ConnectionModel.Offline)));

            ipAddressBox.Leave += (sender, e) => submit(ipAddressSet, ipAddressBox);
            portNumberBox.Leave += (sender, e) => submit(portNumberSet, portNumberBox);
            ipAddressBox.KeyDown += (sender, e) => { if (Keys.Return == e.KeyData) submit(ipAddressSet, ipAddressBox); };
            portNumberBox.KeyDown += (sender, e) => { if (Keys.Return == e.KeyData) submit(portNumberSet, portNumberBox); };
            // Clicking the check box writes its checked state to the model straight away. The text
            // boxes instead wait for Return or for focus to leave.
            offlineBox.Click += offlineSet.Set;

            // The subscription comes last, so the getters and setters exist before the first
            // change notification arrives.
            connection.AddSubscriber(this);
        }

        private void submit(SetterTransaction setter, TextBox box)
        {
            // Blank text is ignored, so clearing a box leaves the model value as it was.
            // Surrounding spaces are trimmed before the value is written.
            if (!string.IsNullOrWhiteSpace(box.Text))
                setter.Set(box.Text.Trim());
        }

        /// <summary>
        /// Notifications can arrive before RegisterPlugin has built the getters, hence the null
        /// checks.
        /// </summary>
        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            switch (propertyName)
            {
                case ConnectionModel.IP_ADDRESS:
                    ipAddressGet?.Get();
                    break;
                case ConnectionModel.PORT_NUMBER:
                    portNumberGet?.Get();
                    break;
                case ConnectionModel.CONNECTION_STATUS:
                    offlineGet?.Get();
                    // Control state is changed through ExecuteThreadSafe because connection status
                    // can change off the UI thread.
                    ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                    {
                        // The address, port and offline fields can only be edited while the plugin
                        // is loaded, not connected and not waiting.
                        bool editable = model.IsPluginLoaded && !model.IsConnected && !model.IsWaiting;
                        ipAddressBox.Enabled = editable;
                        portNumberBox.Enabled = editable;
                        offlineBox.Enabled = editable;
                        // Connect stays enabled while connected so that it can act as Disconnect.
                        connectButton.Enabled = model.IsConnected || model.AllowConnectAttempt;
                        connectButton.Text = model.IsConnected ? "Disconnect" : "Connect";
                        programButton.Enabled = model.IsConnected && !model.IsWaiting;
                        programButton.Text = model.IsProgrammed ? "Reset" : "Program";
                    }));
                    break;
            }
        }
    }
}
