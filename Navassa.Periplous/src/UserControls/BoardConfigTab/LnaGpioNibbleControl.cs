/*
 * Panel for the shared external LNA analog GPIO nibble, where a selector picks the nibble and two
 * radio buttons choose which crumb goes to each receive channel. SetModel binds both to the device
 * model's ExternalLNANibble. Change notifications from that model refresh the radio buttons or
 * enable and disable the whole group.
 */
using System.Windows.Forms;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.UserControls.GpioTab;
using Adrv9001 = DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using ProfileTypes = DortaTor.EvalClient.Adrv9001ProfileTypes;


namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    public partial class LnaGpioNibbleControl : UserControl, IModelSubscriber<ExternalLnaNibbleModel>
    {
        /// <summary>
        /// Maps ExternalLnaPinSel back onto the two radio buttons; it is null before SetModel, so
        /// the notification handler calls it null-conditionally.
        /// </summary>
        RadioButtonGetterTransaction<ProfileTypes.adrv9001_ExternalLnaPinSel_e> AssignmentGet { get; set; }
        RadioButtonSetterTransaction<ProfileTypes.adrv9001_ExternalLnaPinSel_e> AssignmentSet { get; set; }

        public LnaGpioNibbleControl()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            this.nibbleSelector.SetModel(deviceModel.AnalogGpioAssignmentsViewModel, deviceModel.ExternalLNANibble, "FEATURE");

            this.AssignmentGet = new RadioButtonGetterTransaction<ProfileTypes.adrv9001_ExternalLnaPinSel_e>(new[] { this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER, this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER }, () => deviceModel.ExternalLNANibble.ExternalLnaPinSel, deviceModel.ExternalLNANibble.PrefixedProperty(nameof(deviceModel.ExternalLNANibble.ExternalLnaPinSel)));
            this.AssignmentSet = new RadioButtonSetterTransaction<ProfileTypes.adrv9001_ExternalLnaPinSel_e>(x => deviceModel.ExternalLNANibble.ExternalLnaPinSel = x, deviceModel.ExternalLNANibble.PrefixedProperty(nameof(deviceModel.ExternalLNANibble.ExternalLnaPinSel)));
            // Both buttons feed the same setter, so switching the choice raises CheckedChanged on
            // the button being cleared as well as on the one being checked.
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER.CheckedChanged += this.AssignmentSet.Set;
            this.ADRV9001_EXTERNAL_LNA_PIN_RX1_UPPER_RX2_LOWER.CheckedChanged += this.AssignmentSet.Set;

            deviceModel.ExternalLNANibble.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ExternalLnaNibbleModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.ExternalLnaPinSel):
                    this.AssignmentGet?.Get();
                    break;

                // Disabling the group box also disables the nibble selector and both radio buttons
                // inside it.
                case nameof(model.Enabled):
                    this.groupBox1.Enabled = model.Enabled;
                    break;
            }
        }
    }
}
