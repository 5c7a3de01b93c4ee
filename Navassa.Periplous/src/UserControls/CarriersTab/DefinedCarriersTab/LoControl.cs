/*
 * Shows and edits the LO source for one LO model, and hosts the internal and external LO setup
 * groups. SetModel must run before the control is useful: it hands both models to the child groups
 * and fills the source list. It then links the combo box to LoModel.Source through a getter and a
 * setter transaction. Last, it subscribes to the device, the LO model and both channels' Tx ports.
 * Each relevant notification re-runs the getter, which refreshes both the shown value and whether
 * the selector is enabled.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels.InitializationTab;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab
{
    public class LoControl : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<LoModel>, IModelSubscriber<PortModel>
    {
        private IContainer components;
        private LoSourceBox loSourceSelector;
        private Label loSourceLabel;
        private InternalLoGroup internalLoGroup1;
        private ExtLoSetupGroup extLoSetupGroup1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;

        public LoControl()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, LoModel model)
        {
            // The index is cast to int, so an index whose integer value is 2 gives "LO2 Source".
            loSourceLabel.Text = $"LO{(int) model.LoIndex} Source";

            internalLoGroup1.SetModel(deviceModel, model);
            extLoSetupGroup1.SetModel(deviceModel, model);

            loSourceSelector.DataSource = LoSourceViewModel.GetLoSources();
            LoSourceGet =
                new ComboBoxEnumGetterTransaction<LoSource>(loSourceSelector,
                    () =>
                    {
                        // True only when none of the Tx ports associated with this LO uses the IQ
                        // signal type. For example, one associated Tx port set to IQ makes this
                        // false, which disables the selector.
                        bool noTxLoFeedback = model.AssociatedPorts
                            .Where(port => port.Port == DortaTor.Argo.Core.Ports.Tx)
                            .Select(port => (TxPortModel) port).Where(port =>
                                port.SignalType ==
                                adrv9001_TxSignalType_e
                                    .ADRV9001_TX_IQ).Count() == 0;

                        // A swapped LO mapping keeps the selector disabled, whatever the ports'
                        // signal types are.
                        if (deviceModel.SwapLoMapping)
                        {
                            noTxLoFeedback = false;
                        }

                        loSourceSelector.Enabled = noTxLoFeedback;

                        return model.Source;
                    },

                    model.PrefixedProperty(nameof(LoModel.Source))
                );
            // Writes the user's choice back into model.Source. It is hooked to
            // SelectedValueChanged just below.
            LoSourceSet =
                new ComboBoxEnumSetterTransaction<LoSource>(x => { model.Source = x; },
                    model.PrefixedProperty(nameof(LoModel.Source)));

            loSourceSelector.SelectedValueChanged += LoSourceSet.Set;
            
            // Subscribing only after LoSourceGet is assigned means any notification finds a built
            // getter. Both channels' Tx ports are watched because their signal type decides
            // enablement.
            deviceModel.AddSubscriber(this);
            model.AddSubscriber(this);
            deviceModel.Channel1.TxPort.AddSubscriber(this);
            deviceModel.Channel2.TxPort.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(LoModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(LoModel.Source):
                    // The null-conditional makes a notification that arrives before SetModel do
                    // nothing.
                    LoSourceGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                // A port's signal type feeds the enablement check inside the getter.
                case PortModel.SIGNAL_TYPE:
                    LoSourceGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.SwapLoMapping):
                    // Re-reads the value so the swap override takes effect at once.
                    LoSourceGet?.Get();
                    break;
            }
        }

        protected ComboBoxEnumGetterTransaction<LoSource> LoSourceGet { get; set; }

        protected ComboBoxEnumSetterTransaction<LoSource> LoSourceSet { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            loSourceLabel = new Label();
            loSourceSelector = new LoSourceBox();
            internalLoGroup1 = new InternalLoGroup();
            extLoSetupGroup1 = new ExtLoSetupGroup();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel1 = new Panel();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // loSourceLabel
            // 
            loSourceLabel.AutoSize = true;
            loSourceLabel.Location = new Point(14, 8);
            loSourceLabel.Name = "loSourceLabel";
            loSourceLabel.Size = new Size(64, 13);
            loSourceLabel.TabIndex = 14;
            loSourceLabel.Text = "LO1 Source";
            // 
            // loSourceSelector
            // 
            loSourceSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            loSourceSelector.FormattingEnabled = true;
            loSourceSelector.Location = new Point(146, 5);
            loSourceSelector.Name = "loSourceSelector";
            loSourceSelector.Size = new Size(125, 21);
            loSourceSelector.TabIndex = 15;
            // 
            // internalLoGroup1
            // 
            internalLoGroup1.BackColor = SystemColors.ControlLightLight;
            internalLoGroup1.Location = new Point(3, 42);
            internalLoGroup1.Name = "internalLoGroup1";
            internalLoGroup1.Size = new Size(287, 185);
            internalLoGroup1.TabIndex = 16;
            // 
            // extLoSetupGroup1
            // 
            extLoSetupGroup1.BackColor = SystemColors.ControlLightLight;
            extLoSetupGroup1.Location = new Point(3, 233);
            extLoSetupGroup1.Name = "extLoSetupGroup1";
            extLoSetupGroup1.Size = new Size(287, 292);
            extLoSetupGroup1.TabIndex = 17;
            extLoSetupGroup1.TabStop = false;
            extLoSetupGroup1.Text = "extLoSetupGroup1";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(internalLoGroup1);
            flowLayoutPanel1.Controls.Add(extLoSetupGroup1);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(305, 547);
            flowLayoutPanel1.TabIndex = 18;
            flowLayoutPanel1.WrapContents = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(loSourceSelector);
            panel1.Controls.Add(loSourceLabel);
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(299, 33);
            panel1.TabIndex = 19;
            // 
            // LoControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLightLight;
            Controls.Add(flowLayoutPanel1);
            Name = "LoControl";
            Size = new Size(305, 547);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
