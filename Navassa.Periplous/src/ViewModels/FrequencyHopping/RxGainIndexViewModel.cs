/*
 * Byte-array upload for Rx gain indices. Setting FileName to the "Disabled" sentinel replaces
 * Selection with eight zero bytes before the name is stored. Any other name leaves Selection as it
 * is.
 */
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    public class RxGainIndexViewModel : ArrayUploadViewModel<byte>
    {
        public const string DISABLED = "Disabled";
        public const int ARRAY_LENGTH = 8;
        protected override string SettingsPrefix { get; }

        public RxGainIndexViewModel(string prefix)
        {
            SettingsPrefix = prefix;
        }

        public override string FileName
        {
            get => base.FileName;
            set
            {
                if (DISABLED == value)
                    Selection = new byte[ARRAY_LENGTH];
                base.FileName = value;
            }
        }
    }
}
