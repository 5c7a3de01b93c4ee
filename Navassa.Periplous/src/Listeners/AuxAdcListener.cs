/*
 * Keeps the hardware aux ADC enable in step with its model, pushing the model to the platform only
 * while connected. A change to Enabled while disconnected just sets a pending flag. The next
 * connection-status notification that finds the connection up applies it, and each successful push
 * clears the flag.
 */
using Navassa.Periplous.Models.Auxiliary;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

namespace Navassa.Periplous.Listeners
{
    public class AuxAdcListener : IModelSubscriber<ConnectionModel>, IModelSubscriber<AuxAdcModel>
    {
        private NavassaPeriplous plugin { get; }
        private ConnectionModel connectionModel { get; }
        private AuxAdcModel model { get; }

        /// <summary>
        /// Set when Enabled changes while disconnected; cleared only by assignEnable.
        /// </summary>
        private bool needsUpdate { get; set; }

        public AuxAdcListener(NavassaPeriplous _plugin, AuxAdcModel _model)
        {
            plugin = _plugin;
            model = _model;

            connectionModel = plugin.ConnectionModel;

            connectionModel.AddSubscriber(this);
            model.AddSubscriber(this);
        }

        private void assignEnable()
        {
            plugin.Platform.AuxAdcEnable(model);
            needsUpdate = false;
        }

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            // Other connection properties, or a status change to disconnected, leave a pending
            // update waiting.
            if (propertyName == nameof(model.ConnectionStatus) && model.IsConnected)
            {
                if (needsUpdate)
                {
                    assignEnable();
                }
            }
        }

        public void NotifyPropertyChanged(AuxAdcModel model, string propertyName)
        {
            if (propertyName == nameof(model.Enabled))
            {
                if (connectionModel.IsConnected)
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
