/*
 * Keeps the aux DAC enable in step with its model, in the same way as the ADC listener but gated
 * on the device being programmed rather than merely connected. Enabled changes made before
 * programming are held in a pending flag. They are applied on the next connection-status
 * notification that finds the device programmed. The push is skipped when the DAC's index is one
 * tied to an active channel 1 front end.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Auxiliary;
using Navassa.Periplous.Models.PortModels;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Listeners
{
    public class AuxDacListener : IModelSubscriber<ConnectionModel>, IModelSubscriber<AuxDacModel>
    {
        private NavassaPeriplous plugin { get; }
        private NavassaDeviceModel deviceModel { get; }
        private ConnectionModel connectionModel { get; }
        private AuxDacModel model { get; }

        private bool needsUpdate { get; set; }

        public AuxDacListener(NavassaPeriplous _plugin, NavassaDeviceModel _deviceModel, AuxDacModel _model)
        {
            plugin = _plugin;
            model = _model;
            deviceModel = _deviceModel;
            connectionModel = plugin.ConnectionModel;

            connectionModel.AddSubscriber(this);
            model.AddSubscriber(this);
        }

        private void assignEnable()
        {
            // AUXDAC_0 is left alone while the channel 1 Tx port and its front end are both
            // enabled, and AUXDAC_1 likewise for the Rx port. These early returns leave
            // needsUpdate unchanged, so a pending update stays pending.
            if (adrv9001_AuxDac_e.ADRV9001_AUXDAC_0 == model.Index && deviceModel.Channel1.TxPort.PortEnabled && deviceModel.Channel1.TxPort.FrontEnd.Enabled)
            {
                return;
            }
            else if (adrv9001_AuxDac_e.ADRV9001_AUXDAC_1 == model.Index && deviceModel.Channel1.RxPort.PortEnabled && (deviceModel.Channel1.RxPort as RxPortModel).FrontEnd.Enabled)
            {
                return;
            }

            plugin.Platform.AuxDacEnable(model);
            needsUpdate = false;
        }

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            if (propertyName == nameof(model.ConnectionStatus) && model.IsProgrammed)
            {
                if (needsUpdate)
                {
                    assignEnable();

                }
            }
        }

        public void NotifyPropertyChanged(AuxDacModel model, string propertyName)
        {
            if (propertyName == nameof(model.Enabled))
            {
                if (connectionModel.IsProgrammed)
                {
                    assignEnable();
                }
                else
                {
                    needsUpdate = true;
                }
            }
        }
    }
}
