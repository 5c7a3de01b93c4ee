using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// Byte-array upload whose length is copied into the SPI model's byte count.
    /// </summary>
    public class SpiBytesViewModel : ArrayUploadViewModel<byte>
    {
        // the getter of SettingsPrefix is only called from the constructor, 
        // no need to define a field for the setter
        protected override string SettingsPrefix { get; }
        private SpiMainModel SpiMain { get; }

        public SpiBytesViewModel(SpiMainModel spiMain)
        {
            SettingsPrefix = "SpiBytes";
            SpiMain = spiMain;
        }

        public override byte[] Selection
        {
            get => base.Selection;
            set
            {
                base.Selection = value;
                // A null selection leaves NumBytes unchanged. The cast to byte wraps lengths above
                // 255, so 300 bytes would store 44.
                if (null != value)
                    SpiMain.NumBytes = (byte)value.Length;
            }
        }
    }
}
