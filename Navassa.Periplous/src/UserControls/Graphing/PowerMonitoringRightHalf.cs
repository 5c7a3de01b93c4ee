/*
 * Binds two radio buttons, which choose how temperature is read, to the TempReadMode property of a
 * power-monitoring history view model. SetModel builds a getter transaction that shows the model
 * value in the buttons and a setter transaction that writes button changes back. It then
 * subscribes this control so that NotifyPropertyChanged can refresh the buttons when the model
 * changes.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels.PowerMonitoring;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.Graphing
{
    public partial class PowerMonitoringRightHalf : UserControl, IModelSubscriber<PowerMonitoringHistoryViewModel>
    {
        /* transactions */
        private RadioButtonGetterTransaction<adrv9001_TempReadMode_e> TempReadModeGet { get; set; }
        private RadioButtonSetterTransaction<adrv9001_TempReadMode_e> TempReadModeSet { get; set; }

        public PowerMonitoringRightHalf()
        {
            InitializeComponent();
        }

        public void SetModel(PowerMonitoringHistoryViewModel model)
        {
            this.TempReadModeGet = new RadioButtonGetterTransaction<adrv9001_TempReadMode_e>(
                new RadioButton[]
                {
                    ADRV9001_TEMPERATURE_READ_SPI,
                    ADRV9001_TEMPERATURE_READ_MAILBOX
                },
                () => model.TempReadMode,
                model.PrefixedProperty("TempReadMode")
            );

            this.TempReadModeSet = new RadioButtonSetterTransaction<adrv9001_TempReadMode_e>(
                x => model.TempReadMode = x,
                model.PrefixedProperty("TempReadMode")
            );

            // CheckedChanged fires for the button being checked and for the one being unchecked,
            // so a single selection raises the shared Set handler twice.
            this.ADRV9001_TEMPERATURE_READ_SPI.CheckedChanged += this.TempReadModeSet.Set;
            this.ADRV9001_TEMPERATURE_READ_MAILBOX.CheckedChanged += this.TempReadModeSet.Set;

            // Subscribing last means every notification finds the getter already built; before
            // SetModel runs, the null-conditional Get in NotifyPropertyChanged skips the refresh.
            model.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PowerMonitoringHistoryViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "TempReadMode": this.TempReadModeGet?.Get(); break;
            }
        }
    }
}
