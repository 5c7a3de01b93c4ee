/*
 * Picks the set of channel options a selection list should offer, from the device model's duplex
 * mode and setup. ChannelsViewModels is the only logic: it returns one of five static arrays, each
 * pairing a Channels value with its display label. The arrays are shared by every caller and
 * handed out as-is, so changing an entry or its label changes it for every list that uses that
 * array. The same Channels value can carry different labels in different arrays, such as Diagonal1
 * shown as "Single Channel" or as "Rx2 / Tx1".
 */
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class RfInputViewModel : EnumViewModel<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e> { }

    public class ChannelsViewModel : EnumViewModel<Channels>
    {

        public static ChannelsViewModel[] ChannelsViewModels(NavassaDeviceModel DeviceModel)
        {
            // FDD setups get options that mix Rx and Tx paths (diagonals or dual channel); every
            // other duplex mode takes the else branch.
            if (DeviceModel.Duplex == DortaTor.Adrv9001.Duplex.FDD)
            {
                switch (DeviceModel.Setup)
                {
                    case Setups.Custom:
                    case Setups.LTE:
                        // Custom and LTE are the only FDD setups offered all five choices.
                        return singleDiagonalOrCustom;
                    case Setups.Configuration1:
                    case Setups.Configuration2:
                        return customOrDiagonal;
                    case Setups.AnalogFM:
                        return diagonalOnly;
                    default:
                        // Any FDD setup without its own case gets the same two options as
                        // Configuration1 and Configuration2.
                        return customOrDiagonal;
                }
            }
            else
            {
                // This compares numeric enum values, so every setup declared at or below
                // Configuration2 gets only Channel 1. Reordering the Setups enum changes which
                // setups land here.
                if (DeviceModel.Setup <= Setups.Configuration2)
                {
                    return oneOnly;
                }
                else
                {
                    return oneTwoCustom;
                }
            }
        }

        /// <summary>
        /// Static and shared by all callers; the arrays below are returned without copying.
        /// </summary>
        protected static ChannelsViewModel[] oneOnly = new ChannelsViewModel[]{
            new ChannelsViewModel
            {
                Enum = Channels.Channel1,
                Label = "Channel 1"
            }};

        protected static ChannelsViewModel[] oneTwoCustom = new ChannelsViewModel[]{
            new ChannelsViewModel
            {
                Enum = Channels.Custom,
                Label = "Custom"
            },
            new ChannelsViewModel
            {
                Enum = Channels.Channel1,
                Label = "Channel 1"
            },
            new ChannelsViewModel
            {
                Enum = Channels.Channel2,
                Label = "Channel 2"
            }};

        /// <summary>
        /// Custom stands for both channels here, so its label is "Dual Channel", while Diagonal1 is
        /// shown as a single channel.
        /// </summary>
        protected static ChannelsViewModel[] customOrDiagonal = new ChannelsViewModel[]{
            new ChannelsViewModel
            {
                Enum = Channels.Custom,
                Label = "Dual Channel"
            },
            new ChannelsViewModel
            {
                Enum = Channels.Diagonal1,
                Label = "Single Channel"
            }};

        /// <summary>
        /// The two diagonals are labelled by which Rx pairs with which Tx: Diagonal1 is Rx2 with
        /// Tx1, and Diagonal2 is Rx1 with Tx2.
        /// </summary>
        protected static ChannelsViewModel[] singleDiagonalOrCustom = new ChannelsViewModel[]{
            new ChannelsViewModel
            {
                Enum = Channels.Custom,
                Label = "Dual Channel"
            },
            new ChannelsViewModel
            {
                Enum = Channels.Diagonal1,
                Label = "Rx2 / Tx1"
            },
            new ChannelsViewModel
            {
                Enum = Channels.Diagonal2,
                Label = "Rx1 / Tx2"
            },
            new ChannelsViewModel
            {
                Enum = Channels.Channel1,
                Label = "Channel 1"
            },
            new ChannelsViewModel
            {
                Enum = Channels.Channel2,
                Label = "Channel 2"
            }};

        protected static ChannelsViewModel[] diagonalOnly = new ChannelsViewModel[]{
            new ChannelsViewModel
            {
                Enum = Channels.Diagonal1,
                Label = "Single Channel"
            }};

    }
}
