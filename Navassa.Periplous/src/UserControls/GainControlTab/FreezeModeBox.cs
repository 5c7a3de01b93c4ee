/*
 * Combo box for the AGC freeze type whose constructor replaces its data source with two labelled
 * choices: hardware freeze and software freeze.
 */
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;
using System;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    public class FreezeModeBox : EnumComboBox<adrv9001_AgcFreezeType_e>
    {
        public FreezeModeBox() 
        {
            // Each entry pairs an enum value with the text shown for it, and enum values not
            // listed here get no entry.
            this.DataSource = new EnumViewModel<adrv9001_AgcFreezeType_e>[]
            {
                new EnumViewModel<adrv9001_AgcFreezeType_e>() {
                    Enum = adrv9001_AgcFreezeType_e.ADRV9001_RX_AGC_HW_FREEZE,
                    Label = "Hardware Freeze"
                },
                new EnumViewModel<adrv9001_AgcFreezeType_e>() {
                    Enum = adrv9001_AgcFreezeType_e.ADRV9001_RX_AGC_SW_FREEZE,
                    Label = "Software Freeze"
                }
            };
        }
    }
 
}
