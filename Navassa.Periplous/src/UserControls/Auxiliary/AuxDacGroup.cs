/*
 * Edits one auxiliary DAC through an AuxDacModel, either as a raw 12-bit code or as an ideal
 * voltage computed from that code. SetModel wires getter and setter transactions for the enable
 * checkbox, the code spin box and the voltage box, then subscribes to the model. Voltage has no
 * model property of its own and is converted to and from Code. A Code notification refreshes both
 * boxes, and an Enabled notification refreshes the checkbox. The Set Code button hands the model
 * to the platform.
 */
using System;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Fpga9001.Device;
using Raldaren.Thisavros;
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.Auxiliary;

namespace Navassa.Periplous.UserControls.Auxiliary
{
    public partial class AuxDacGroup : UserControl, IModelSubscriber<AuxDacModel>
    {
        public AuxDacGroup()
        {
            this.InitializeComponent();

            // The code range 0 to 0xFFF (4095) matches the clamp in ReverseConv. The voltage range
            // 0.05 to 1.75 covers what ForwardConv gives for codes 0 and 4095.
            this.codeSpinBox.MinimumAndMaximumBounds((ushort)0x0, (ushort)0xFFF);
            this.voltageTextBox.MinimumAndMaximumBounds(0.05, 1.75);
        }

        protected CheckBoxGetterTransaction EnableGet { get; set; }

        protected CheckBoxSetterTransaction EnableSet { get; set; }

        protected BoundedTextBoxGetterTransaction<ushort> CodeGet { get; set; }

        protected BoundedTextBoxSetterTransaction<ushort> CodeSet { get; set; }

        protected BoundedTextBoxGetterTransaction<double> VoltageGet { get; set; }

        protected BoundedTextBoxSetterTransaction<double> VoltageSet { get; set; }

        public void SetModel(NavassaEvaluationSystem platform, AuxDacModel auxDac)
        {
            // == Assign labels ==
            this.groupBox1.Text = $"Auxiliary DAC {(int)auxDac.Index}";
            this.auxEnableCheckbox.Text = $"Enable Auxiliary DAC {(int)auxDac.Index}";
            
            // == Assign enabled ==
            this.EnableGet = new CheckBoxGetterTransaction(this.auxEnableCheckbox, () => 
            {
                // Reading the enable state also sets Panel2.Enabled, so the code and voltage
                // controls follow auxDac.Enabled each time this getter runs.
                this.splitContainer1.Panel2.Enabled = auxDac.Enabled;
                
                return auxDac.Enabled;
            }, auxDac.PrefixedProperty(nameof(AuxDacModel.Enabled)));

            this.EnableSet = new CheckBoxSetterTransaction(x => 
            {
                auxDac.Enabled = x;
            }, auxDac.PrefixedProperty(nameof(AuxDacModel.Enabled)));

            this.auxEnableCheckbox.CheckedChanged += this.EnableSet.Set;

            // == Assign code ==
            this.CodeGet = new BoundedTextBoxGetterTransaction<ushort>(this.codeSpinBox.textbox, () =>
            {
                return auxDac.Code;
            }, auxDac.PrefixedProperty(nameof(AuxDacModel.Code)));

            this.CodeSet = new BoundedTextBoxSetterTransaction<ushort>(x => 
            {
                auxDac.Code = x;
            }, auxDac.PrefixedProperty(nameof(AuxDacModel.Code)));

            this.codeSpinBox.textbox.Submit += this.CodeSet.Set;

            // Spinning goes through the same CodeSet as a typed submit, with the inner textbox
            // passed as sender.
            this.codeSpinBox.Spin += (x, y) => 
            {
                this.CodeSet.Set((x as UInt16SpinTextBox).textbox, y);
            };

            this.setCodeButton.Click += (x, y) => 
            {
                // This is the only place here where the model is passed to platform.AuxDacCommit.
                // Editing the code or the voltage changes only auxDac.
                platform.AuxDacCommit(auxDac);
            };

            // == Assign voltage ==
            const double center = 0x800;
            const double start = 0.9;
            const double end = 2.6;
            // With center 2048 and span 0.85, code 2048 maps to 0.9 V, code 0 to 0.05 V, and code
            // 4095 to 1.749585 V.
            const double span = (end - start) / 2;

            double ForwardConv(ushort x) => Math.Round((((x - center) * span) / center) + start, 6);
            // Worked example: 1.0 V gives round(0.1 * 2048 / 0.85 + 2048) = round(2288.94) = 2289.
            // An input of 1.75 V gives 4096, which Math.Min clamps to 4095.
            ushort ReverseConv(double x) => (ushort)Math.Min(Math.Round(((x - start) * center ) / span + center), 0xFFF);

            // The getter and setter share the label "ideal voltage", since there is no model
            // property of that name to prefix.
            this.VoltageGet = new BoundedTextBoxGetterTransaction<double>(this.voltageTextBox, () =>
            {
                return ForwardConv(auxDac.Code);
            }, auxDac.PrefixedProperty("ideal voltage"));

            this.VoltageSet = new BoundedTextBoxSetterTransaction<double>(x => 
            {
                // A submitted voltage is stored only as its converted code, so the box shows the
                // value recomputed from that code when Code is reported back.
                auxDac.Code = ReverseConv(x);
            }, auxDac.PrefixedProperty("ideal voltage"));

            this.voltageTextBox.Submit += this.VoltageSet.Set;

            // == Subscribe ==
            auxDac.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(AuxDacModel model, string propertyName)
        {
            switch (propertyName)
            {
                // Both boxes reload because the voltage is derived from Code, so a voltage submit
                // also refreshes the code box.
                case nameof(AuxDacModel.Code):
                    this.CodeGet?.Get();
                    this.VoltageGet?.Get();
                break;
                case nameof(AuxDacModel.Enabled):
                    this.EnableGet?.Get();
                break;
            }
        }
    }
}
