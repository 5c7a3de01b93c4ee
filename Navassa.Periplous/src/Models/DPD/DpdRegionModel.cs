/*
 * Holds one frequency region of the DPD settings. The bounds are kept in an
 * adrv9001_DpdFhRegions_t, while Enable is a separate field that is recomputed whenever a bound
 * changes.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;


using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.DPD
{
	public class DpdRegionModel : AbstractModel<DpdRegionModel>
	{
        protected override string SettingsPrefix { get; }
        public adrv9001_DpdFhRegions_t Struct { get; }
        public DpdRegionModel(string parentPrefix, int index)
        {
            // The settings key is the parent prefix plus ".Region" and the index; for example,
            // under a DpdConfigurationModel it ends in ".DPD.Region3".
            SettingsPrefix = parentPrefix + ".Region" + index;
            Region = index;
            Struct = new adrv9001_DpdFhRegions_t();
        }

        public int Region { get; }

        bool _enable;
        public bool Enable
        {
            get { return _enable; }
            set
            {
                if(_enable != value)
                {
                    _enable = value;
                    PropertyChanged(nameof(Enable));
                }
            }
        }

        public ulong LowerBound_Hz
        {
            get { return Struct.startFrequency_Hz; }
            set
            {
                if(Struct.startFrequency_Hz != value)
                {
                    Struct.startFrequency_Hz = value;
                    // Enables the region only when lower < upper; equal bounds disable it. For
                    // example, with bounds 0/0, setting upper to 100 enables it, and then setting
                    // lower to 200 disables it. Enable's notification comes before the bound's.
                    if (value < UpperBound_Hz)
                        Enable = true;
                    else
                        Enable = false;
                    PropertyChanged(nameof(LowerBound_Hz));
                }
            }
        }

        public ulong UpperBound_Hz
        {
            get { return Struct.endFrequency_Hz; }
            set
            {
                if(Struct.endFrequency_Hz != value)
                {
                    Struct.endFrequency_Hz = value;

                    // A manually set Enable value is overwritten by the next bound change.
                    if (LowerBound_Hz < value)
                        Enable = true;
                    else
                        Enable = false;
                    PropertyChanged(nameof(UpperBound_Hz));
                }
            }
        }
	}
}
