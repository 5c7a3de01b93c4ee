/*
 * Offers a drop-down of the three MCS mode values, each paired with a readable label.
 */
using System;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.UserControls.Advanced
{
    public class McsModeSelector : EnumComboBox<adrv9001_McsMode_e>
    {
        public McsModeSelector()
        {
            // Each entry pairs an enum value with its display text, so a mode left out of this
            // array is not offered by this control.
            DataSource = new[]
            {
                new EnumViewModel<adrv9001_McsMode_e> {Enum = adrv9001_McsMode_e.ADRV9001_MCSMODE_DISABLED, Label = "Disabled"},
                new EnumViewModel<adrv9001_McsMode_e> {Enum = adrv9001_McsMode_e.ADRV9001_MCSMODE_ENABLED, Label = "Enabled"},
                new EnumViewModel<adrv9001_McsMode_e>
                {
                    Enum = adrv9001_McsMode_e
                        .ADRV9001_MCSMODE_ENABLED_WITH_RFPLL_PHASE,
                    Label = "Enabled with RF PLL Phase"
                }
            };
        }
    }
}
