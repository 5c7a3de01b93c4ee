/*
 * Picks the Tx signal-type options for one channel from four fixed private arrays. A switched-off
 * channel, or the index that a diagonal layout excludes from Tx, gets only Disabled. Otherwise DMR
 * offers I/Q, I/Q FM/FSK and Direct FM/FSK, Analog FM offers the two FM/FSK types, and every other
 * setup offers plain I/Q. Every list ends with the Disabled entry.
 */
using Navassa.Periplous.Models;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class TxChannelSignalTypeViewModelProvider
    {
        /// <summary>
        /// The DISABLED constant is cast into adrv9001_TxSignalType_e, so Enum holds that number
        /// whether or not the enum names it. Code that reads Enum can spot this entry only by
        /// comparing against that constant.
        /// </summary>
        private TxChannelSignalTypeViewModel[] DisabledViewModels = new TxChannelSignalTypeViewModel[]
        {
            new TxChannelSignalTypeViewModel()
            {
                Label = "Disabled",
                Enum = (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED,
            }
        };

        private TxChannelSignalTypeViewModel[] DmrViewModels = new TxChannelSignalTypeViewModel[]
        {
            new TxChannelSignalTypeViewModel()
            {
                Label = "I/Q",
                Enum = adrv9001_TxSignalType_e.ADRV9001_TX_IQ,
            },
            new TxChannelSignalTypeViewModel()
            {
                Label = "I/Q FM/FSK",
                Enum = adrv9001_TxSignalType_e.ADRV9001_TX_IQ_FM_FSK,
            },
            new TxChannelSignalTypeViewModel()
            {
                Label = "Direct FM/FSK",
                Enum = adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK,
            },
            new TxChannelSignalTypeViewModel()
            {
                Label = "Disabled",
                Enum = (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED,
            },
        };

        private TxChannelSignalTypeViewModel[] AnalogFmViewModels= new TxChannelSignalTypeViewModel[]
        {
            new TxChannelSignalTypeViewModel()
            {
                Label = "I/Q FM/FSK",
                Enum = adrv9001_TxSignalType_e.ADRV9001_TX_IQ_FM_FSK,
            },
            new TxChannelSignalTypeViewModel()
            {
                Label = "Direct FM/FSK",
                Enum = adrv9001_TxSignalType_e.ADRV9001_TX_DIRECT_FM_FSK,
            },
            new TxChannelSignalTypeViewModel()
            {
                Label = "Disabled",
                Enum = (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED,
            },
        };

        private TxChannelSignalTypeViewModel[] IqViewModels = new TxChannelSignalTypeViewModel[]
        {
            new TxChannelSignalTypeViewModel()
            {
                Label = "I/Q",
                Enum = adrv9001_TxSignalType_e.ADRV9001_TX_IQ,
            },
            new TxChannelSignalTypeViewModel()
            {
                Label = "Disabled",
                Enum = (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED,
            },
        };

        /// <summary>
        /// Returns one of the private arrays itself, not a copy, so repeated calls with the same
        /// inputs give the same instance.
        /// </summary>
        public TxChannelSignalTypeViewModel[] GetTxChannelSignalTypeViewModels(NavassaDeviceModel DeviceModel, ChannelModel channelModel)
        {
            // && groups before ||. Diagonal1 drops Tx on index 2 and Diagonal2 on index 1, the
            // opposite of the Rx provider's pairing.
            if (!channelModel.ChannelEnabled ||
                Channels.Diagonal1 == DeviceModel.Channels && 2u == channelModel.ChannelIndex ||
                Channels.Diagonal2 == DeviceModel.Channels && 1u == channelModel.ChannelIndex)
            {
                return DisabledViewModels;
            }
            // Only DMR and Analog FM have their own lists. Custom and every other setup fall to
            // the I/Q-only list.
            switch (DeviceModel.Setup)
            {
                case Setups.DMR: return DmrViewModels;
                case Setups.AnalogFM: return AnalogFmViewModels;
                default: return IqViewModels;
            }
        }
    }
}
