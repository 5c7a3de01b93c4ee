/*
 * Tracks whether DPD may be enabled for a Tx port, and exposes a checkbox transaction that writes
 * DpdInitModel.Enable. A change to sample rate, port enable, ELB type, duplex, channels or setup
 * re-evaluates canEnableDpd, which requires an enabled port with internal ELB. When that turns
 * false, Enable and ClgcEnable in the init model are cleared.
 */
using System;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.DPD;

namespace Navassa.Periplous.ViewModels
{
    public class DpdViewModel : AbstractModel<DpdViewModel>, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<PortModel>
    {
        public CheckBoxSetterTransaction EnableSet { get; }

        public const string DPD_CAN_ENABLE = "DpdCanEnable";
        private bool _dpdCanEnable { get; set; }
        /// <summary>
        /// Starts false, and nothing is evaluated at construction, so it stays false until a
        /// watched property changes.
        /// </summary>
        public bool DpdCanEnable
        {
            get => _dpdCanEnable;
            set
            {
                if (_dpdCanEnable != value)
                {
                    _dpdCanEnable = value;
                    // Clearing both flags on the way to false keeps neither option switched on
                    // while DPD cannot be enabled.
                    if (!value)
                    {
                        _dpdInitModel.Enable = false;
                        _dpdInitModel.ClgcEnable = false;
                    }
                    PropertyChanged(DPD_CAN_ENABLE);
                }
            }
        }

        private DpdInitModel _dpdInitModel { get; }
        // the getter of SettingsPrefix is only called from the constructor, 
        // no need to define a field for the setter
        protected override string SettingsPrefix { get; }

        protected Func<bool> canEnableDpd { get; }

        public DpdViewModel(string parentPrefix, NavassaDeviceModel DeviceModel, TxPortModel portModel, DpdInitModel dpdInitModel)
        {
            SettingsPrefix = $"{parentPrefix}.DPD";

            _dpdInitModel = dpdInitModel;

            // create command transactions
            EnableSet = new CheckBoxSetterTransaction(x => { dpdInitModel.Enable = x; }, dpdInitModel.PrefixedProperty(nameof(DpdInitModel.Enable)));

            // Captures the port so that each later notification reads its current state.
            canEnableDpd = delegate ()
            {
                return portModel.PortEnabled ? (ElbType.Internal == portModel.ElbType) : false;
            };
            DeviceModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (nameof(PortModel.DataportSampleRate_Hz) == propertyName
                || nameof(PortModel.PortEnabled) == propertyName
                || nameof(TxPortModel.ElbType) == propertyName)
            {
                DpdCanEnable = canEnableDpd();
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Device-level changes re-run the same port-only test; the device model itself is not
            // read.
            if (nameof(NavassaDeviceModel.Duplex) == propertyName
                || nameof(NavassaDeviceModel.Channels) == propertyName
                || nameof(NavassaDeviceModel.Setup) == propertyName)
            {
                DpdCanEnable = canEnableDpd();
            }
        }
    }
}
