/*
 * Binds the frequency-hopping table-switch GPIO signal to a single digital GPIO feature, reserved
 * through the device's digital GPIO assignments and stored under the caller's settings prefix.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.FrequencyHopping;

namespace Navassa.Periplous.Models.FrequencyHopping
{
    public class TableSwitchPinModel : SingleDigitalGpioFeatureModel<TableSwitchPinModel>
    {
        public TableSwitchPinModel(NavassaDeviceModel deviceModel, string parentPrefix) :
            base(DortaTor.EvalClient.Adrv9001.adrv9001_GpioSignal_e.ADRV9001_GPIO_FH_TABLE_SW, deviceModel.DigitalGpioAssignmentsViewModel,
                parentPrefix, true)
        {
        }
    }
}
