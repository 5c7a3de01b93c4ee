/*
 * Keeps the gain-index readout pins and the gain-control detection pins from being active
 * together. Each handler recomputes the enable of the opposite pin configuration from current
 * state. Readout changes set detection, while detection or gain-index mode changes set readout.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.Listeners
{
    // ReSharper disable once InconsistentNaming
    internal class RxGainControlMutExPinsListener : IModelSubscriber<RxGainIndexModel>, IModelSubscriber<GainControlDetectionPinConfigurationModel>, IModelSubscriber<GainIndexReadoutPinConfigurationModel>
    {
        readonly RxGainIndexModel _index;

        readonly GainIndexReadoutPinConfigurationModel _readout;
        readonly GainControlDetectionPinConfigurationModel _detection;

        public RxGainControlMutExPinsListener(RxGainIndexModel index, GainIndexReadoutPinConfigurationModel readout, GainControlDetectionPinConfigurationModel detection)
        {
            _index = index;
            _readout = readout;
            _detection = detection;

            index.AddSubscriber(this);
            readout.AddSubscriber(this);
            detection.AddSubscriber(this);
        }

        bool ReadoutEnabled()
        {
            // Readout is permitted only in automatic gain control mode, and only when detection is
            // off or both its crumbs are zero.
            if(adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO != _index.GainControlMode)
            {
                return false;
            }

            // OR-ing the crumbs gives a nonzero value if either is set. For example, underrange 0
            // and overrange 2 give 2, which blocks readout.
            if(_detection.Enabled && 0 < (_detection.UnderrangeCrumb | _detection.OverrangeCrumb))
            {
                return false;
            }

            return true;
        }

        bool DetectionEnabled()
        {
            // Detection is blocked when readout is enabled with any of its four bit-pair fields
            // nonzero.
            if(_readout.Enabled && 0 < (_readout.Bits01And00 | _readout.Bits03And02 | _readout.Bits05And04 | _readout.ChangeBitAndBit06))
            {
                return false;
            }

            return true;
        }

        public void NotifyPropertyChanged(GainIndexReadoutPinConfigurationModel model, string propertyName)
        {
            _detection.Enabled = DetectionEnabled();
        }

        public void NotifyPropertyChanged(GainControlDetectionPinConfigurationModel model, string propertyName)
        {
            _readout.Enabled = ReadoutEnabled();
        }

        public void NotifyPropertyChanged(RxGainIndexModel model, string propertyName)
        {
            _readout.Enabled = ReadoutEnabled();
        }
    }
}
