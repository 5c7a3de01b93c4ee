/*
 * Closes the generic EnumComboBox over ProcessorClockDivisor for the processor clock divisor
 * selector, adding no members.
 */
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.Adrv9001;

namespace Navassa.Periplous.UserControls.InitializationTab.DeviceClockPanel
{
    public class ProcessorClockDivisorBox : EnumComboBox<ProcessorClockDivisor>
    {
        public ProcessorClockDivisorBox()
        {
        }
    }
}
