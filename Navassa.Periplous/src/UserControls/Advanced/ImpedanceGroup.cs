/*
 * Binds one Tx port's fast-impedance-change flag to a checkbox inside a captioned group box.
 * SetModel is called once after construction. It builds a getter that reads the flag from the port
 * model and a setter that the checkbox's CheckedChanged event drives. It then subscribes to the
 * port model, so NotifyPropertyChanged refreshes the checkbox when the flag changes.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;

using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.Advanced
{
    /// <summary>
    /// Fast impedance change of one Tx port.
    /// </summary>
    public class ImpedanceGroup : UserControl, IModelSubscriber<PortModel>
    {
        private GroupBox groupBox1;
        private CheckBox fastImpedanceChange;

        CheckBoxGetterTransaction FastImpedanceChangeGet { get; set; }
        CheckBoxSetterTransaction FastImpedanceChangeSet { get; set; }

        public ImpedanceGroup()
        {
            this.InitializeComponent();
        }

        public void SetModel(TxPortModel portModel)
        {
            // The caption is the port's text, then its channel index, then " Impedance". It
            // replaces the plain "Impedance" caption set in InitializeComponent.
            this.groupBox1.Text = $"{portModel.Port}{portModel.ChannelIndex} Impedance";
            new PortEnableListener<PortModel>(portModel, this);

            this.FastImpedanceChangeGet = new CheckBoxGetterTransaction(this.fastImpedanceChange, () => portModel.FastImpedanceChange, portModel.PrefixedProperty(nameof(TxPortModel.FastImpedanceChange)));
            this.FastImpedanceChangeSet = new CheckBoxSetterTransaction(x => portModel.FastImpedanceChange = x, portModel.PrefixedProperty(nameof(TxPortModel.FastImpedanceChange)));
            this.fastImpedanceChange.CheckedChanged += this.FastImpedanceChangeSet.Set;

            portModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // The null check drops any notification that arrives before SetModel has built the
            // getter.
            if (nameof(TxPortModel.FastImpedanceChange) == propertyName)
                this.FastImpedanceChangeGet?.Get();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "Impedance", Dock = DockStyle.Fill };
            this.fastImpedanceChange = new CheckBox { Text = "Fast impedance change", Location = new System.Drawing.Point(15, 25), AutoSize = true, UseVisualStyleBackColor = true };
            this.groupBox1.Controls.Add(this.fastImpedanceChange);
            this.Controls.Add(this.groupBox1);
            this.Name = "ImpedanceGroup";
            this.Size = new System.Drawing.Size(210, 60);
        }
    }
}
