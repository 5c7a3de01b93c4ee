/*
 * Builds labelled choice lists for channel and system power-down modes and decides which channel
 * choices are greyed out in the RADIO_OFF and PIN_TOGGLE lists. The provider reads both current
 * modes from a shared ChannelPowerSavingsModel, so the disabled items in each list depend on what
 * the other list holds. Both checks compare a list position with the integer value of the enum.
 * That works only while the array order follows the enum value order.
 */
using adrv9001 = DortaTor.EvalClient.Adrv9001;
using EvalClient = DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;

using Navassa.Periplous.Models;

using System;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// Channel Power Down Modes for RADIO_OFF and PIN_TOGGLE
    /// </summary>
    public class ChannelPowerDownModeViewModel : EnumViewModel<adrv9001.adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e> { }
    /// <summary>
    /// Labelled enum choice for system-wide power-down modes, filled by
    /// SystemPowerDownModeViewModelProvider below.
    /// </summary>
    public class SystemPowerDownModeViewModel : EnumViewModel<adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e> { }

    /// <summary>
    /// Holds the model it reads, and both IsItemDisabled checks read that model's current modes on
    /// every call, so a change in one list affects the other list.
    /// </summary>
    public class ChannelPowerDownModeViewModelProvider
    {
        ChannelPowerSavingsModel model { get; }
        public ChannelPowerDownModeViewModelProvider(ChannelPowerSavingsModel _model)
        {
            this.model = _model;
        }
        /// <summary>
        /// Positions 0 to 2 are the indexes passed to the two IsItemDisabled checks, so reordering
        /// these entries changes which items those checks disable.
        /// </summary>
        public ChannelPowerDownModeViewModel[] AllPowerDownModes = new ChannelPowerDownModeViewModel[]
        {
        new ChannelPowerDownModeViewModel()
        {
            Enum = adrv9001.adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_DISABLED,
            Label = "Disabled",
        },
        new ChannelPowerDownModeViewModel()
        {
            Enum = adrv9001.adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_RFPLL,
            Label = "RF PLL Power-Down",
        },
        new ChannelPowerDownModeViewModel()
        {
            Enum = adrv9001.adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_LDO,
            Label = "PLL and LDO Power-Down",
        },
        };
        /// <summary>
        /// When PIN_TOGGLE is disabled, every RADIO_OFF choice stays open. Otherwise, choices at or
        /// above the integer value of the pin mode are closed. Example: a pin mode with value 2
        /// disables index 2 and leaves 0 and 1 open.
        /// </summary>
        public bool RadioOffIsItemDisabled(int selectedIndex)
        { 
            if(model.PinPowerDownMode == adrv9001.adrv9001_PowerSavingAndMonitorMode_ChannelPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_CHANNEL_MODE_DISABLED)
            {
                return false;
            }
            return selectedIndex >= (int)model.PinPowerDownMode;
        }


        /// <summary>
        /// Index 0 (Disabled) is always allowed. Any other choice is closed when it is at or below
        /// the value of the RADIO_OFF mode. Example: RADIO_OFF at value 1 closes index 1 and leaves
        /// index 2 open.
        /// </summary>
        public bool PinToggleIsItemDisabled(int selectedIndex)
        {
            if(selectedIndex == 0)
            {
                return false;
            }
            return selectedIndex <= (int)model.RadioOffPowerDownMode;
        }
    }

    public class SystemPowerDownModeViewModelProvider
    {
        /// <summary>
        /// Matches the first entry below, whose enum is built from 0 rather than from a named
        /// member.
        /// </summary>
        public const int DISABLED = 0;
        /// <summary>
        /// Four choices, with the disabled entry first and then the clock PLL, LDO and ARM
        /// power-down modes.
        /// </summary>
        public SystemPowerDownModeViewModel[] ViewModels = new SystemPowerDownModeViewModel[]
        {
        new SystemPowerDownModeViewModel()
        {
            Enum = (adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e)0,
            Label = "Disabled"
        },
        new SystemPowerDownModeViewModel()
        {
            Enum = adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_CLKPLL,
            Label = "Clock PLL Power-Down",
        },
        new SystemPowerDownModeViewModel()
        {
            Enum = adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_LDO,
            Label = "LDO Power-Down"
        },
        new SystemPowerDownModeViewModel()
        {
            Enum = adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_ARM,
            Label = "ARM Power-Down"
        }, 
        };
    }
}
