/*
 * Enumerates the port types RX, TX, ORX, ILB and ELB as values 0 to 4.
 */
using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enumerates the port types
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_common_Port_e")]
    [Description("Enumeration of port types.")]
    public enum common_Port_e
    {
        /// <summary>
        /// RX is 0, so a port field that is never set reads as RX. The trailing comma after ELB is
        /// allowed in C#.
        /// </summary>
        [OriginalName("RALDAREN_RX")]
        RX = 0, //0x00
        [OriginalName("RALDAREN_TX")]
        TX = 1,  //0x01
        [OriginalName("RALDAREN_ORX")]
        ORX = 2,    //0x02
        [OriginalName("RALDAREN_ILB")]
        ILB = 3,    //0x03
        [OriginalName("RALDAREN_ELB")]
        ELB = 4,    //0x04
    } /*raldaren_common_Port_e */;
}
