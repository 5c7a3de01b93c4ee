/*
 * Selects one of four slew rate tables with values 0 to 3, and each Description gives that table's
 * slew limit as a share of full scale.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_SrlTableSel_e")]
    [Description("Enum select for slew rate table.")]
    public enum adrv9001_SrlTableSel_e
    {
        [OriginalName("RALDAREN_ADRV9001_SRL_TABLE0")]
        [Description("Slew limit is 10% of full scale")]
        ADRV9001_SRL_TABLE0 = 0,
        [OriginalName("RALDAREN_ADRV9001_SRL_TABLE1")]
        [Description("Slew limit is 20% of full scale")]
        ADRV9001_SRL_TABLE1 = 1,
        [OriginalName("RALDAREN_ADRV9001_SRL_TABLE2")]
        [Description("Slew limit is 30% of full scale")]
        ADRV9001_SRL_TABLE2 = 2,
        /// <summary>
        /// The limits do not rise evenly: tables 0 to 2 step up by 10 percent each, while table 3
        /// jumps by 20 to reach 50 percent.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SRL_TABLE3")]
        [Description("Slew limit is 50% of full scale")]
        ADRV9001_SRL_TABLE3 = 3
    } /*ADRV9002_SrlTableSel_e */;
}
