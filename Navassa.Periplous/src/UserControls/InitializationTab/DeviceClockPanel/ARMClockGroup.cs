/*
 * Binds the processor clock divisor drop-down to the device model's ProcessorClockDivisor in both
 * directions. The constructor fills the list with three fixed choices. SetModel then builds a
 * getter that copies the model value into the box and a setter that the box's SelectedIndexChanged
 * runs to write the choice back, and subscribes last so model changes refresh the box.
 */
using System;
using System.Windows.Forms;
using Navassa.Periplous.Models;
using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Forms;
using DortaTor.Adrv9001;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.InitializationTab.DeviceClockPanel
{
    public partial class ARMClockGroup : UserControl, IModelSubscriber<NavassaDeviceModel>
    {

        #region Transactions
        ComboBoxEnumGetterTransaction<ProcessorClockDivisor> ProcessorClockDivisorGet {get; set;}

        ComboBoxEnumSetterTransaction<ProcessorClockDivisor> ProcessorClockDivisorSet { get; set; }
        #endregion

        public ARMClockGroup()
        {
            InitializeComponent();

            // Each entry pairs an enum member with the label shown in the list; array order is the
            // drop-down order.
            ProcessorClockDivisorViewModel[] divisorChoices = {
                new ProcessorClockDivisorViewModel(){ Enum = ProcessorClockDivisor.x1, Label = "1" },
                new ProcessorClockDivisorViewModel(){ Enum = ProcessorClockDivisor.x2, Label = "2" },
                new ProcessorClockDivisorViewModel(){ Enum = ProcessorClockDivisor.x4, Label = "4" },
            };

            divisorSelector.DataSource = divisorChoices;
            
        }

        #region Settable Model
        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            ProcessorClockDivisorGet = new ComboBoxEnumGetterTransaction<ProcessorClockDivisor>(
                 divisorSelector,
                 () => DeviceModel.ProcessorClockDivisor,
                 DeviceModel.PrefixedProperty("ProcessorClockDivisor")
             );

            ProcessorClockDivisorSet = new ComboBoxEnumSetterTransaction<ProcessorClockDivisor>(
                x => DeviceModel.ProcessorClockDivisor = x,
                DeviceModel.PrefixedProperty("ProcessorClockDivisor")
            );

            divisorSelector.SelectedIndexChanged += ProcessorClockDivisorSet.Set;

            DeviceModel.AddSubscriber(this);
        }

        #endregion

        #region IModelSubscription
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Other properties are ignored; the null check covers a notification arriving before
            // SetModel has built the getter.
            if (propertyName == "ProcessorClockDivisor")
                ProcessorClockDivisorGet?.Get();

        }
        #endregion
    }
}
