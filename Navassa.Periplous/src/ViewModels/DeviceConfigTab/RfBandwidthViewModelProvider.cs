/*
 * Gives the RF bandwidth choices for a port. GetBandwidths selects a fixed list by the device
 * setup. For LTE, the choice follows the port's current data port sample rate, matched against the
 * constants in DataportSampleRateViewModelProvider, so each LTE rate has exactly one bandwidth.
 * For Configuration1 it follows the port direction. Lists are instance fields, returned without
 * copying.
 */
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class RfBandwidthViewModelProvider
    {
        /// <summary>
        /// Shared by both DMR lists.
        /// </summary>
        public const Int32 DMR_24K_BANDWIDTH = 12000;

        public RfBandwidthViewModel[] GetBandwidths(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel)
        {
            switch (DeviceModel.Setup)
            {
                case Setups.Tetra: return TetraBandwidths;

                // AnalogFM uses the same single bandwidth as DMR.
                case Setups.DMR: 
                case Setups.AnalogFM: 
                    return Dmr24RxBandwidths;

                case Setups.LTE:
                    // Case labels must be compile-time constants, which is why the Int32 consts
                    // from the sample-rate provider are used. For example, 7,680,000 yields
                    // 4,500,000. Any rate that matches no case, including 61,440,000 and any
                    // non-LTE rate, falls to the 38 MHz list.
                    switch (portModel.DataportSampleRate_Hz)
                    {
                        case DataportSampleRateViewModelProvider.LTE_1p92_MHz: return Lte1p92Bandwidths;
                        case DataportSampleRateViewModelProvider.LTE_3p84_MHz: return Lte3p84Bandwidths;
                        case DataportSampleRateViewModelProvider.LTE_7p68_MHz: return Lte7p68Bandwidths;
                        case DataportSampleRateViewModelProvider.LTE_15p36_MHz: return Lte15p36Bandwidths;
                        case DataportSampleRateViewModelProvider.LTE_30p72_MHz: return Lte30p72Bandwidths;
                        default : return Lte61p44Bandwidths;
                    }

                case Setups.Configuration1:
                    // Only Tx ports get the Tx list; Rx and every other port value get the three
                    // Rx options.
                    if (portModel.Port == DortaTor.Argo.Core.Ports.Tx)
                    {
                        return Custom1TxBandwidths;
                    }
                    else
                    {
                        return Custom1RxBandwidths;
                    }
                    
                case Setups.Configuration2: return Custom2RfBandwidths;

                case Setups.Configuration3: return Custom3RfBandwidths;

                case Setups.Configuration4: return Custom4RfBandwidths;

                // Custom, and any setup not named above, gets an array with zero entries, so the
                // caller receives no bandwidth choices.
                default: return Empty;
            }
        }

        protected RfBandwidthViewModel[] Dmr24RxBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = DMR_24K_BANDWIDTH }
        };

        protected RfBandwidthViewModel[] Dmr48RxBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = DMR_24K_BANDWIDTH },
            new RfBandwidthViewModel { Value = 25000 }
        };

        /// <summary>
        /// Tetra is the only setup besides Configuration1 Rx and Configuration2 that offers more
        /// than one bandwidth.
        /// </summary>
        protected RfBandwidthViewModel[] TetraBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 25000 },
            new RfBandwidthViewModel { Value = 50000 },
        };

        protected RfBandwidthViewModel[] Lte1p92Bandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 1008000 },
        };

        protected RfBandwidthViewModel[] Lte3p84Bandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 2700000 },
        };

        protected RfBandwidthViewModel[] Lte7p68Bandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 4500000 }
        };

        protected RfBandwidthViewModel[] Lte15p36Bandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 9000000 },
        };

        protected RfBandwidthViewModel[] Lte30p72Bandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 18000000 },
        };

        protected RfBandwidthViewModel[] Lte61p44Bandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 38000000 },
        };

        protected RfBandwidthViewModel[] Custom1RxBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 5400000 },
            new RfBandwidthViewModel { Value = 7300000 },
            new RfBandwidthViewModel { Value = 9200000 },
        };

        protected RfBandwidthViewModel[] Custom1TxBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 9200000 },
        };

        /// <summary>
        /// Configuration2 offers five narrow bandwidths, in ascending order.
        /// </summary>
        protected RfBandwidthViewModel[] Custom2RfBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 7813   },
            new RfBandwidthViewModel { Value = 31250  },
            new RfBandwidthViewModel { Value = 62500  },
            new RfBandwidthViewModel { Value = 156250 },
            new RfBandwidthViewModel { Value = 312500 },
        };

        protected RfBandwidthViewModel[] Custom3RfBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 20000000 },
        };

        protected RfBandwidthViewModel[] Custom4RfBandwidths = new RfBandwidthViewModel[]
        {
            new RfBandwidthViewModel { Value = 13000000 },
        };

        /// <summary>
        /// Zero entries, unlike the one-entry Empty list of the sample-rate provider.
        /// </summary>
        protected RfBandwidthViewModel[] Empty = new RfBandwidthViewModel[0];
    }
}
