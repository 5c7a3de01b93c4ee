using System;
using System.IO;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.IronPython;
using DortaTor.Argo.Models;
#if ARGO_CODEGEN
using DortaTor.Argo.UserControls.DriverDebugger;
#endif
using DortaTor.Argo.UserControls.UDP;
#if ARGO_CODEGEN
using DortaTor.Rosetta.Core;
#endif
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Windows.Forms;
#if ARGO_CODEGEN
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.Grafoi;
#endif
using Raldaren.Thisavros.Transactions;
#if ARGO_CODEGEN
using DortaTor.Rosetta.Morpheus;
using DortaTor.Rosetta.Ophis;
#endif
using Array = System.Array;

namespace DortaTor.Argo.UserControls
{
    public partial class MainMenuStrip : MenuStrip, IModelSubscriber<ConnectionModel>
    {
        /// <summary>
        /// Keys for the directory settings that remember the last output folder of each generator.
        /// </summary>
        public const string CDirectory = "CDirectory";
        public const string CSharpDirectory = "CSharpDirectory";
        public const string PythonDirectory = "PythonDirectory";
        public const string MatlabDirectory = "MatlabDirectory";
        private Transaction LoadSession { get; set; }
        private Transaction SaveSession { get; set; }
        private Transaction GenerateCCode { get; set; }
        private Transaction GenerateCSharpCode { get; set; }
        private Transaction GeneratePythonCode { get; set; }
        private Transaction GenerateMatlabCode { get; set; }
        private Transaction ShutDown { get; set; }
        private Transaction Reboot { get; set; }
        private IPeriplous _plugin { get; set; }
        private System.Windows.Forms.ToolStripMenuItem DebugDriverButton { get; set; }

        public MainMenuStrip()
        {
            InitializeComponent();
            // A placeholder item that is never added to the menu. It lets NotifyPropertyChanged
            // set DebugDriverButton.Enabled even when the plugin has no code generation. When it
            // does, the field is replaced by the real item further down.
            DebugDriverButton = new System.Windows.Forms.ToolStripMenuItem();
            // The strip is hidden until RegisterPlugin shows it, and only when the plugin supports
            // code generation. Change Product, Save Atlas and Force Exception stay hidden, because
            // nothing here makes them visible again.
            this.sampleToolStripMenuItem.Visible = false;
            this.changeProductToolStripMenuItem.Visible = false;
            this.transactionsToolStripMenuItem.Visible = false;
            this.forceExceptionToolStripMenuItem.Visible = false;
        }

        public void RegisterPlugin(IPeriplous plugin, ILoadSaveSession loadSave)
        {
            this._plugin = plugin;

            plugin.ModularViewManager.ContributeModularView((UdpForm form) =>
            {
                form.RegisterPlugin(plugin);
                return 0;
            });
            this.ContributeViewMenuItem("UDP Streaming", null, (x, y) => plugin.ModularViewManager.CreateOrFocus<UdpForm>());

            // The editor view is registered with a null factory, and only then is its menu item
            // enabled. The designer creates that item disabled.
            plugin.ModularViewManager.ContributeModularView<DeprecatedIronPython>(null);
            pythonToolStripMenuItem.Enabled = true;

#if ARGO_CODEGEN
            if (this._plugin is IPeriplousSupportsCodeGeneration generation)
            {
                plugin.ModularViewManager.ContributeModularView((DriverDebuggerForm f) =>
                {
                    f.RegisterPlugin(generation);

                    return 0;
                });

                // This replaces the placeholder, so the item that receives Enabled updates is the
                // one added to the View menu.
                this.DebugDriverButton =
                    new System.Windows.Forms.ToolStripMenuItem("Driver Debugger",
                        File.Exists(@"Images/bug.png") ? System.Drawing.Image.FromFile(@"Images/bug.png") : null,
                        (x, y) =>
                        {
                            plugin.ModularViewManager.CreateOrFocus<DriverDebuggerForm>();
                        });

                this.ContributeViewMenuItem(this.DebugDriverButton);

                plugin.ModularViewManager.ContributeModularView((AdvancedSampleCodeForm f) =>
                {
                    f.RegisterPlugin(generation);

                    return 0;
                });

                // Sample Code is shown only for plugins that implement
                // IPeriplousSupportsCodeGeneration.
                this.sampleToolStripMenuItem.Visible = true;

                GenerateCCode = new DoTransaction(
                    new SetterDelegate(filename =>
                        {
                            // The picker returns a folder, so the folder itself is stored, not its
                            // parent as the session handlers store.
                            _plugin.UserSettings.WriteDirectorySetting(CDirectory, filename);
                            LegaCGrafeas grafeas = generation.LegaCGrafeas("", false);
                            // Task modules are written first, then the stand-alone modules, both
                            // into the same chosen folder.
                            grafeas.BuildTaskModules(generation.Tasks).WriteToFiles(filename);
                            grafeas.RetrieveStandAloneModules().WriteToFiles(filename);
                        }),
                    "generate c code");

                GenerateCSharpCode = new DoTransaction(
                    new SetterDelegate(filename =>
                    {
                        _plugin.UserSettings.WriteDirectorySetting(CSharpDirectory, filename);
                        // Only the C# generator sets HigherLayerBehavior, here to Synchronous,
                        // before it builds the modules.
                        var grafeas = generation.CSharpGrafeas("");
                        grafeas.HigherLayerBehavior = HigherLayerBehavior.Synchronous;
                        grafeas.BuildTaskModules(generation.Tasks)
                            .WriteToFiles(filename);
                        grafeas.RetrieveStandAloneModules()
                            .WriteToFiles(filename);
                    }),
                    "generate csharp code");

                GeneratePythonCode = new DoTransaction(
                    new SetterDelegate(filename =>
                        {
                            _plugin.UserSettings.WriteDirectorySetting(PythonDirectory, filename);
                            OphisGrafeas grafeas = generation.PythonGrafeas("");
                            grafeas.BuildTaskModules(generation.Tasks).WriteToFiles(filename);
                            grafeas.RetrieveStandAloneModules().WriteToFiles(filename);
                        }),
                    "generate python code");

                GenerateMatlabCode = new DoTransaction(
                    new SetterDelegate(filename =>
                        {
                            _plugin.UserSettings.WriteDirectorySetting(MatlabDirectory, filename);
                            MorpheusGrafeas grafeas = generation.MatlabGrafeas("");
                            grafeas.BuildTaskModules(generation.Tasks).WriteToFiles(filename);
                            grafeas.RetrieveStandAloneModules().WriteToFiles(filename);
                        }),
                    "generate matlab code");
            }
            else
            {
                this.sampleToolStripMenuItem.Visible = false;
            }
#else
            this.sampleToolStripMenuItem.Visible = false;
#endif

            LoadSession = new DoTransaction(
                new SetterDelegate(filename =>
                {
                    // Remembers the folder of the chosen .taxidi file so the next load or save
                    // dialog opens there.
                    string directoryName = Path.GetDirectoryName(filename);
                    this._plugin.UserSettings.WriteDirectorySetting("TaxidiDirectory", directoryName);

                    // Each load reads through a new LoadSaveSession for that file. Plugin settings
                    // are applied before the connection model's settings.
                    ILoadSaveSession loadSession = new LoadSaveSession(filename, this._plugin);
                    this._plugin?.LoadSettings(loadSession);
                    plugin.ConnectionModel.LoadSettings(loadSession);
                }),
                "load session");

            SaveSession = new DoTransaction(
                new SetterDelegate(filename =>
                {
                    string directoryName = Path.GetDirectoryName(filename);
                    this._plugin.UserSettings.WriteDirectorySetting("TaxidiDirectory", directoryName);
                    // Plugin and connection state go into the shared loadSave object first, and
                    // only then is it written to the file. Writing earlier would save stale state.
                    this._plugin?.SaveSettings(loadSave);
                    plugin.ConnectionModel.SaveSettings(loadSave);
                    loadSave.SaveSession(filename);
                }),
                "save session");

            ShutDown = new DoTransaction(
                new TrivialDelegate(() =>
                    {
                        plugin.ConnectionModel.Shutdown();
                        MessageBox.Show("The shutdown sequence has been initiated on your platform.");
                    }),
                "shutdown");

            // From here on, connection status changes drive the Enabled state and text of the menu
            // items.
            plugin.ConnectionModel.AddSubscriber(this);

            Reboot = new DoTransaction(
                new TrivialDelegate(() =>
                    {
                        plugin.ConnectionModel.Reboot();
                        MessageBox.Show("The reboot sequence has been initiated on your platform. Wait about thirty seconds before attempting to connect again.");
                    }),
                "reboot");


            // Hands this strip to the plugin only after every transaction has been built.
            _plugin.RegisterMainMenuStrip(this);
        }

        public void ContributeFileMenuItem(int index, string menuItemName, System.Drawing.Image image, EventHandler eventHandler)
        {
            // The index must lie within the current File drop-down count, or Insert throws.
            this.fileToolStripMenuItem.DropDownItems.Insert(index, new System.Windows.Forms.ToolStripMenuItem(menuItemName, image, eventHandler));
        }

        public void ContributeHelpMenuItem(int index, string menuItemName, System.Drawing.Image image, EventHandler eventHandler)
        {
            this.helpToolStripMenuItem.DropDownItems.Insert(index, new System.Windows.Forms.ToolStripMenuItem(menuItemName, image, eventHandler));
        }

        public void ContributeViewMenuItem(string menuItemName, System.Drawing.Image image, EventHandler eventHandler)
        {
            this.viewToolStripMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripMenuItem(menuItemName, image, eventHandler));
        }

        public void ContributeViewMenuItem(ToolStripItem item)
        {
            this.viewToolStripMenuItem.DropDownItems.Add(item);
        }

        public void ContributeTopMenuItem(int index, ToolStripButton button)
        {
            // Gives contributed top-level buttons the same bold 12 pt Segoe UI as the designer's
            // top items.
            button.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Items.Insert(index, button);
        }

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            // Only ConnectionStatus changes refresh the menu. Other property names are ignored.
            if ("ConnectionStatus" == propertyName)
            {
                // Changes go through ExecuteThreadSafe instead of touching the controls directly
                // from the notifying call.
                ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    this.connectToolStripMenuItem.Enabled = model.IsPluginLoaded;
                    this.saveSessionToolStripMenuItem.Enabled = model.IsPluginLoaded;
                    // Loading a session is blocked once the chip is programmed, even with the
                    // plugin loaded.
                    this.loadSessionToolStripMenuItem.Enabled = model.IsPluginLoaded && !model.IsProgrammed;
                    this.DebugDriverButton.Enabled = model.IsConnected;
                    this.programToolStripMenuItem.Enabled = model.IsConnected;
                    this.shutDownToolStripMenuItem.Enabled = model.IsConnected;
                    this.rebootToolStripMenuItem.Enabled = model.IsConnected;
                    this.generateCToolStripMenuItem.Enabled = model.IsConnected;
                    this.generateCSharpToolStripMenuItem.Enabled = model.IsConnected;
                    this.generatePythonToolStripMenuItem.Enabled = model.IsConnected;
                    this.generateMatlabToolStripMenuItem.Enabled = model.IsConnected;
                    this.advancedToolStripMenuItem.Enabled = model.IsConnected;

                    this.connectToolStripMenuItem.Text = model.IsConnected ? "Disconnect" : "Connect";
                    // This overrides the Enabled value set from IsPluginLoaded above, so the order
                    // matters. Connect stays usable while connected (so the user can disconnect)
                    // or while a connect attempt is allowed.
                    this.connectToolStripMenuItem.Enabled = model.IsConnected || model.AllowConnectAttempt;
                    this.programToolStripMenuItem.Text = model.IsProgrammed ? "Reset" : "Program";

                    // The whole strip is disabled while the model is waiting, so no menu action
                    // can start during that time.
                    this.Enabled = !model.IsWaiting;
                }));
            }
        }

        private void loadSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Taxidi files (*.taxidi)|*.taxidi";
            dialog.InitialDirectory = _plugin.UserSettings.ReadDirectorySetting("TaxidiDirectory");
            if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
            {
                this.LoadSession.Invoke(dialog.FileName);
            }
        }

        private void resetPreferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets every user setting, including the remembered directories read by the dialogs.
            this._plugin.UserSettings.Reset();
        }

        private void generateCCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog()
            {
                IsFolderPicker = true,
                InitialDirectory = _plugin.UserSettings.ReadDirectorySetting(CDirectory)
            };
            if (CommonFileDialogResult.Ok == dialog.ShowDialog())
            {
                // GenerateCCode stays null when the plugin lacks code generation, so a click then
                // does nothing.
                this.GenerateCCode?.Invoke(dialog.FileName);
            }
        }

        private void generateCSharpCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog()
            {
                IsFolderPicker = true,
                InitialDirectory = _plugin.UserSettings.ReadDirectorySetting(CSharpDirectory)
            };
            if (CommonFileDialogResult.Ok == dialog.ShowDialog())
            {
                this.GenerateCSharpCode?.Invoke(dialog.FileName);
            }
        }

        private void generatePythonCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog()
            {
                IsFolderPicker = true,
                InitialDirectory = _plugin.UserSettings.ReadDirectorySetting(PythonDirectory)
            };
            if (CommonFileDialogResult.Ok == dialog.ShowDialog())
            {
                this.GeneratePythonCode?.Invoke(dialog.FileName);
            }
        }

        private void generateMatlabCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog()
            {
                IsFolderPicker = true,
                InitialDirectory = _plugin.UserSettings.ReadDirectorySetting(MatlabDirectory)
            };
            if (CommonFileDialogResult.Ok == dialog.ShowDialog())
            {
                this.GenerateMatlabCode?.Invoke(dialog.FileName);
            }
        }

        private void advancedToolStripMenuItem_Click(object sender, EventArgs e)
        {
#if ARGO_CODEGEN
            _plugin.ModularViewManager.CreateOrFocus<AdvancedSampleCodeForm>();
#endif
        }

        private void saveSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog()
            {
                Filter = "Taxidi files (*.taxidi)|*.taxidi",
                InitialDirectory = _plugin.UserSettings.ReadDirectorySetting("TaxidiDirectory")
            };
            if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
            {
                this.SaveSession.Invoke(dialog.FileName);
            }
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._plugin.ConnectionModel.AllowConnectAttempt)
            {
                // AllowConnectAttempt decides the action. When it is false the click disconnects,
                // which matches the "Disconnect" label shown while connected.
                this._plugin.ConnectionModel.DoConnect.Invoke(Array.Empty<string>());
            }
            else
            {
                this._plugin.ConnectionModel.DoDisconnect.Invoke(Array.Empty<string>());
            }
        }

        private void programToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Programs when allowed, otherwise resets if connected. If neither holds, the click
            // does nothing.
            if (this._plugin.ConnectionModel.AllowProgramAttempt)
            {
                this.Focus();
                this._plugin.ConnectionModel.DoProgramChip.Invoke(Array.Empty<string>());
            }
            else if (this._plugin.ConnectionModel.IsConnected)
            {
                this._plugin.ConnectionModel.DoResetChip.Invoke(Array.Empty<string>());
            }
        }

        private void changeProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PluginChooser.ShowDialog();
        }

        private void shutDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShutDown and Reboot are set in RegisterPlugin, so these clicks expect the plugin to
            // be registered already.
            ShutDown.Invoke();
        }

        private void rebootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reboot.Invoke();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ControlUtilities.QuitCommand.Invoke(Array.Empty<string>());
        }

        private void pythonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CreateOrFocus returns a form, and Show is still called on it.
            this._plugin.ModularViewManager.CreateOrFocus<DeprecatedIronPython>().Show();
        }

        private void exceptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every click opens a new, separate viewer on the same log.
            LogViewer viewer = new LogViewer(this._plugin.Log);
            viewer.Show();
        }

        private void transactionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog()
            {
                Filter = "Atlas files (*.atlas)|*.atlas",
                InitialDirectory = this._plugin.UserSettings.ReadDirectorySetting("AtlasDirectory")
            };
            if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
            {
                // Save Atlas only remembers the chosen folder. No file is written here.
                string directoryName = Path.GetDirectoryName(dialog.FileName);
                this._plugin.UserSettings.WriteDirectorySetting("AtlasDirectory", directoryName);
            }
        }

        private void forceExceptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._plugin.Log.LogException(new Exception("This is an exception!"));
        }
    }
}
