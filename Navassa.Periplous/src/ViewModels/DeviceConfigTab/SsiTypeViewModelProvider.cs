/*
 * Limits the SSI type choices by device setup. Configurations #1, #3 and #4 offer LVDS only, and
 * Configuration #2 offers CMOS only. Every other setup offers both, with CMOS listed first. The
 * arrays belong to the provider instance and are returned as they are, not copied.
 */
using Navassa.Periplous.Models;
using Setups = Navassa.Periplous.Models.Setups;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class SsiTypeViewModelProvider
    {
        protected SsiTypeViewModel[] lvdsOnly = new SsiTypeViewModel[]
        {
            new SsiTypeViewModel() { Enum = adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, Label = "LVDS" },
        };

        protected SsiTypeViewModel[] cmosOnly = new SsiTypeViewModel[]
        {
            new SsiTypeViewModel() { Enum = adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, Label = "CMOS" },
        };

        /// <summary>
        /// This array is public, unlike the two single-type lists. It is the fallback for any setup
        /// the switch does not name.
        /// </summary>
        public SsiTypeViewModel[] both = new SsiTypeViewModel[]
        {
            new SsiTypeViewModel() { Enum = adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS, Label = "CMOS" },
            new SsiTypeViewModel() { Enum = adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS, Label = "LVDS" },
        };

        public SsiTypeViewModel[] GetSsiTypeViewModels(NavassaDeviceModel deviceModel)
        {
            switch (deviceModel.Setup)
            {
                case Setups.Configuration1:
                case Setups.Configuration3:
                case Setups.Configuration4:
                    // Datasheet defines these setups as LVDS only.
                    return this.lvdsOnly;

                case Setups.Configuration2:
                    // Datasheet defines this setup as CMOS only.
                    return this.cmosOnly;
            }
            return this.both;
        }
    }
}
