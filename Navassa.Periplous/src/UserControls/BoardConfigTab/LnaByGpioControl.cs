/*
 * Check box that turns a receive channel's external LNA front end on or off through an analog GPIO
 * pin. SetModel relabels the box for the given port and binds its checked state to the front end's
 * Enabled property in both directions. It then subscribes to the front end and to the aux DAC and
 * analog GPIO reservation models, and every notification from them re-evaluates whether the box
 * may be used.
 */
using System;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Transactions;
using ProfileTypes = DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Rx;
using Adrv9001 = DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    public partial class LnaByGpioControl : UserControl, 
        IModelSubscriber<RxFrontEndModel>,
        IModelSubscriber<ViewModels.Auxiliary.NavassaAuxDacReservationsModel>,
        IModelSubscriber<ViewModels.GPIO.NavassaAnalogGpioReservationsModel>
    {
        /// <summary>
        /// Pushes frontEnd.Enabled into the check box; it is null until SetModel runs, hence the
        /// null-conditional call in the handler.
        /// </summary>
        Raldaren.Thisavros.Forms.CheckBoxGetterTransaction FrontEndEnableGet { get; set; }
        Raldaren.Thisavros.Forms.CheckBoxSetterTransaction FrontEndEnableSet { get; set; }
        /// <summary>
        /// Recomputes checkBox1.Enabled from the pin and DAC reservations; it is assigned in
        /// SetModel before subscribing, so notifications arriving through those subscriptions find
        /// it set.
        /// </summary>
        Action syncFontEndBoxEnable { get; set; }

        public LnaByGpioControl()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel,  RxPortModel portModel)
        {
            var frontEnd = portModel.FrontEnd;

            // For ChannelIndex 2 and a pin that casts to 20, the label becomes "Enable Rx2
            // External LNA by AGPIO03": the pin number less 17, padded to two digits.
            this.checkBox1.Text = this.checkBox1.Text.Replace("Rx1", $"Rx{portModel.ChannelIndex}")
                                                     .Replace("AGPIOX", $"AGPIO{((int)frontEnd.AGPIOPin - 17):00}");


            this.FrontEndEnableGet = new Raldaren.Thisavros.Forms.CheckBoxGetterTransaction(this.checkBox1, () => frontEnd.Enabled, frontEnd.PrefixedProperty(nameof(frontEnd.Enabled)));
            this.FrontEndEnableSet = new Raldaren.Thisavros.Forms.CheckBoxSetterTransaction(x => frontEnd.Enabled = x, frontEnd.PrefixedProperty(nameof(frontEnd.Enabled)));
            this.checkBox1.CheckedChanged += this.FrontEndEnableSet.Set;

            this.syncFontEndBoxEnable = () =>
            {
                // An already enabled front end keeps the box usable, so it can still be cleared;
                // otherwise the pin must be free in the analog GPIO assignments.
                var adcPinAvailable = frontEnd.Enabled || deviceModel.AnalogGpioAssignmentsViewModel.IsAvailable(frontEnd.AGPIOPin);
                // Channel 1 additionally needs aux DAC 1 free unless the front end is already
                // enabled; other channels depend on the pin alone.
                var rx2Available = 1 == portModel.ChannelIndex ? adcPinAvailable && (frontEnd.Enabled || deviceModel.AuxDacReservationsModel.IsAvailable(Adrv9001.adrv9001_AuxDac_e.ADRV9001_AUXDAC_1)) : adcPinAvailable;
                this.checkBox1.Enabled = rx2Available;
            };

            frontEnd.AddSubscriber(this);
            deviceModel.AuxDacReservationsModel.AddSubscriber(this);
            deviceModel.AnalogGpioAssignmentsViewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(RxFrontEndModel model, string propertyName)
        {
            if (propertyName == nameof(model.Enabled))
            {
                this.syncFontEndBoxEnable();

                this.FrontEndEnableGet?.Get();
            }
        }

        public void NotifyPropertyChanged(ViewModels.Auxiliary.NavassaAuxDacReservationsModel model, string propertyName)
        {
            this.syncFontEndBoxEnable();
        }

        public void NotifyPropertyChanged(ViewModels.GPIO.NavassaAnalogGpioReservationsModel model, string propertyName)
        {
            this.syncFontEndBoxEnable();
        }
    }
}
