/*
 * Offers lane-count choices for a channel's SSI. LVDS gets only 2-lane, and every other SSI type,
 * CMOS included, gets 1-lane and 4-lane. The two arrays are instance fields returned as-is, so
 * every call on one provider shares the same option objects.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;


namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class NumberOfLanesViewModel : EnumViewModel<adrv9001_SsiNumLane_e> { }

    public class NumberOfLanesViewModelProvider
    {

        public NumberOfLanesViewModel[] GetNumberOfLanesViewModels(ChannelModel channelModel)
        {
            // Only the SSI type is consulted; the data rate and port play no part in the lane
            // choices.
            if (channelModel.SsiType == adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS)
            {
                return two;
            }
            else
            {
                return oneAndFour;
            }
        }

        
        protected NumberOfLanesViewModel[] two = new NumberOfLanesViewModel[]
        {
            new NumberOfLanesViewModel
            {
                Enum = adrv9001_SsiNumLane_e.ADRV9001_SSI_2_LANE,
                Label = "2-Lane"
            },
        };

        protected NumberOfLanesViewModel[] oneAndFour = new NumberOfLanesViewModel[]{
            new NumberOfLanesViewModel
            {
                Enum = adrv9001_SsiNumLane_e.ADRV9001_SSI_1_LANE,
                Label = "1-Lane"
            },
            new NumberOfLanesViewModel
            {
                Enum = adrv9001_SsiNumLane_e.ADRV9001_SSI_4_LANE,
                Label = "4-Lane"
            },
        };
    }
}
