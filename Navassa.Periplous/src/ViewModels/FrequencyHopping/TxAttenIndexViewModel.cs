/*
 * double-array upload for Tx attenuation values. Setting FileName to "Disabled" replaces Selection
 * with eight zeros before the base setter stores the name. Other names leave Selection as it is.
 */
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    public class TxAttenIndexViewModel : ArrayUploadViewModel<double>
    {
        public const string DISABLED = "Disabled";
        public const int ARRAY_LENGTH = 8;
        protected override string SettingsPrefix { get; }

        public TxAttenIndexViewModel(string prefix)
        {
            SettingsPrefix = prefix;
        }

        public override string FileName
        {
            get => base.FileName;
            set
            {
                if (DISABLED == value)
                    Selection = new double[ARRAY_LENGTH];
                base.FileName = value;
            }
        }
    }
}
