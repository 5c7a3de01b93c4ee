/*
 * Chooses which SSI data rate options a channel may offer, returning one of the arrays held by the
 * provider instance. An LVDS channel gets only Double unless the device setup is Custom. Every
 * other SSI type, and LVDS under Custom, gets both Single and Double.
 */
using Navassa.Periplous.Models;
using DortaTor.Adrv9001;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Setups = Navassa.Periplous.Models.Setups;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class DataRateViewModelProvider
    {
        protected DataRateViewModel[] single = new DataRateViewModel[]
        {
            new DataRateViewModel() { Enum = SsiDataRate.Single,	        Label = "Single" }
        };
        protected DataRateViewModel[] dual = new DataRateViewModel[]
        {
            new DataRateViewModel() { Enum = SsiDataRate.Double,            Label = "Double" },
        };
        protected DataRateViewModel[] both = new DataRateViewModel[]
        {
            new DataRateViewModel() { Enum = SsiDataRate.Single,	        Label = "Single" },
            new DataRateViewModel() { Enum = SsiDataRate.Double,            Label = "Double" },
        };

        /// <summary>
        /// Returns the field itself, not a copy, so every caller shares the same entries.
        /// </summary>
        public DataRateViewModel[] GetDataRateViewModels(NavassaDeviceModel deviceModel, ChannelModel channelModel)
        {
            // Example: an LVDS channel under DMR returns the Double-only list. The same channel
            // under Custom returns Single and Double.
            if (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == channelModel.SsiType)
            {
                Setups setups = deviceModel.Setup;
                if (Setups.Custom == setups
                    )
                {
                    return this.both;

                }
                return this.dual;
            }
            return this.both;
        }
    }
}
