using System;
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// View-model for channel enable modes
    /// </summary>
    public class ChannelEnableModeViewModel : EnumViewModel<ChannelEnableMode>
    {
        /// <summary>
        /// View-model for channel enable modes available in TDD mode.
        /// </summary>
        private static ChannelEnableModeViewModel[] TddEnableModes = new ChannelEnableModeViewModel[]
        {
            new ChannelEnableModeViewModel { Enum = ChannelEnableMode.ManualPin, Label = "Manual Pin Control" },
            new ChannelEnableModeViewModel { Enum = ChannelEnableMode.AutomatedTdd, Label = "Automated TDD State Machine" }
        };

        /// <summary>
        /// View-model for channel enable modes available in FDD mode.
        /// </summary>
        private static ChannelEnableModeViewModel[] FddEnableModes = new ChannelEnableModeViewModel[]
        {
            new ChannelEnableModeViewModel { Enum = ChannelEnableMode.ManualPin, Label = "Manual Pin Control" }
        };

        /// <summary>
        /// Return the appropriate view-model for an ADRV9001 device based on its duplex mode.
        /// </summary>
        /// <param name="DeviceModel">NavassaDeviceModel.</param>
        /// <returns>The channel enable modes available in TDD or FDD mode.</returns>
        public static ChannelEnableModeViewModel[] GetChannelEnableModeViewModels(NavassaDeviceModel DeviceModel)
        {
            // Both TDD variants offer the automated state machine; FDD and any other duplex value
            // offer manual pin control only.
            switch (DeviceModel.Duplex)
            {
                case Duplex.FDD: return FddEnableModes;
                case Duplex.TDD: return TddEnableModes;
                // Unknown duplex values fall back to the smaller FDD list rather than throwing.
                default: return FddEnableModes;
            }
        }
    }
}
