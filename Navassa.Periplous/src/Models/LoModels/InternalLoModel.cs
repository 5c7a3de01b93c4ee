/*
 * Model for an LO generated inside the device. It keeps the LoGenOptimization setting the same on
 * every port associated with it. Port notifications come through the base subscriber method, and
 * device notifications come in after the constructor registers with the device model. When a
 * port's setting changes, or when the device's AllowPllRetuning flag changes, the value is copied
 * across all associated ports.
 */
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.Models.LoModels
{
    public class InternalLoModel : LoModelBase, IModelSubscriber<NavassaDeviceModel>
    {
        protected override string SettingsPrefix => "LO" + LoIndex;

        public InternalLoModel(NavassaDeviceModel DeviceModel, adrv9001_LoSel_e loIndex) : base(DeviceModel, loIndex)
        {
            myLocation = LoSource.Internal;

            // Without this registration the device overload below never runs.
            DeviceModel.AddSubscriber(this);
        }

        /// <summary>
        /// Does nothing unless the port belongs to this LO. Otherwise it copies that port's value
        /// onto every associated port, including the port itself.
        /// </summary>
        protected void syncLoGenOptimization(PortModel portModel)
        {
            if (AssociatedPorts.Contains(portModel))
            {
                foreach (PortModel port in AssociatedPorts)
                {
                    port.LoGenOptimization = portModel.LoGenOptimization;
                }
            }
        }

        public override void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // The base call runs first, so the association list is current before it is synced.
            base.NotifyPropertyChanged(model, propertyName);

            if (propertyName == nameof(model.LoGenOptimization))
            {
                syncLoGenOptimization(model);
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(model.AllowPllRetuning))
            {
                // Each enabled Rx, Tx and ORx port is synced in turn, and ports that belong to
                // another LO are skipped by the Contains check. When several associated ports
                // disagree, the one enumerated last wins.
                foreach (PortModel port in model.EnabledPortModels(Ports.Rx | Ports.Tx | Ports.ORx))
                {
                    syncLoGenOptimization(port);
                }
            }
        }
    }
}
