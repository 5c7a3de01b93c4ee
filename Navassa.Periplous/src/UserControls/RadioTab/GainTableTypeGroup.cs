/*
 * Lets the user choose the Rx gain table type for one port with two radio buttons and keeps them
 * in step with the port model. SetModel adapts the labels to the channel and builds a getter that
 * copies the model's GainTableType into the buttons. It routes button changes to the model's
 * setter and then subscribes, so NotifyPropertyChanged refreshes the buttons or the enabled state.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.RadioTab
{
    public partial class GainTableTypeGroup : UserControl,
        IModelSubscriber<RxPortModel>
    {
        private RadioButtonGetterTransaction<adrv9001_RxGainTableType_e> GainCompensationGet { get; set; }

        public GainTableTypeGroup()
        {
            InitializeComponent();
        }

        public void SetModel(RxPortModel portModel)
        {
            // For channel 1 each label is cut at its first '-', so "Compensated Gain    - Handle
            // analog..." becomes "Compensated Gain"; other channels keep the long text and only
            // get "Rx1" in the title changed to "Rx2".
            if (portModel.ChannelIndex == 1)
            {
                ADRV9001_RX_GAIN_COMPENSATION_TABLE.Text = ADRV9001_RX_GAIN_COMPENSATION_TABLE.Text.Split(new char[] { '-' }).First().Trim();
                ADRV9001_RX_GAIN_CORRECTION_TABLE.Text = ADRV9001_RX_GAIN_CORRECTION_TABLE.Text.Split(new char[] { '-' }).First().Trim();
            }
            else
            {
                this.gainCompensationGroupBox.Text = this.gainCompensationGroupBox.Text.Replace("Rx1", "Rx2");
            }

            GainCompensationGet = new RadioButtonGetterTransaction<adrv9001_RxGainTableType_e>(
                new RadioButton[] { ADRV9001_RX_GAIN_COMPENSATION_TABLE, ADRV9001_RX_GAIN_CORRECTION_TABLE },
                () => { return portModel.GainTableType; },
                portModel.PrefixedProperty("GainTableType"));

            // Both buttons feed the same setter, which runs when either button is checked or
            // unchecked.
            ADRV9001_RX_GAIN_COMPENSATION_TABLE.CheckedChanged += portModel.GainTableTypeSet.Set;
            ADRV9001_RX_GAIN_CORRECTION_TABLE.CheckedChanged += portModel.GainTableTypeSet.Set;

            portModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(RxPortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "PortEnabled":
                    // Enabled is set through ExecuteThreadSafe so it is applied on the control's
                    // own thread, whichever thread raised the notification.
                    ControlUtilities.ExecuteThreadSafe(this, new Action(() => { this.Enabled = model.PortEnabled; }));
                    break;
                case "GainTableType":
                    this.GainCompensationGet?.Get();
                    break;
                default:
                    break;
            }
        }
    }
}
