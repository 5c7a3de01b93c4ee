/*
 * Routes an Rx port's gain index out to GPIO pins. The readout model supplies one pin setting for
 * each two-bit slice of the gain index, plus one for the change flag together with bit 6, and all
 * four go to the device in one call.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using System;
using System.Linq;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class GainIndexReadoutPinConfigurationTask : BaseRxConfigurationTask<GainIndexReadoutPinConfigurationModel>
    {
        public GainIndexReadoutPinConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.GainIndex.ReadoutPinConfiguration) { }

        protected override void innerDo(RxPortModelBase portModel, GainIndexReadoutPinConfigurationModel model)
        {
            // A value of 0 in GpioAssignments counts as an unassigned pin. If any entry is 0,
            // Count() is at least 1 and the device call is skipped, so a partly assigned readout
            // configures nothing at all.
            var hasUnassignedPin = model.GpioAssignments.Where(kvp => kvp.Value == 0).Count() != 0;
            if (!hasUnassignedPin)
            {
                platform.Adrv9001Device.rx.GainIndex_Gpio_Configure(portModel.GainIndex.Channel, new adrv9001_GainIndexPinCfg_t
                {
                    gainIndex_01_00 = model.Bits01And00,
                    gainIndex_03_02 = model.Bits03And02,
                    gainIndex_05_04 = model.Bits05And04,
                    gainChange_gainIndex_06 = model.ChangeBitAndBit06
                });
            }
        }
    }
}
