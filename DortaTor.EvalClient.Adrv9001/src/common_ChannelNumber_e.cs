/*
 * Numbers the two channels from 1, not 0, with CHANNEL_1 = 1 and CHANNEL_2 = 2.
 */
using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enumerates the channel numbers
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_common_ChannelNumber_e")]
    [Description("Enumeration of channel numbers.")]
    public enum common_ChannelNumber_e
    {
        /// <summary>
        /// No member is 0, so default(common_ChannelNumber_e) names no channel.
        /// </summary>
        [OriginalName("RALDAREN_CHANNEL_1")]
        CHANNEL_1 = 1, //0x01
        [OriginalName("RALDAREN_CHANNEL_2")]
        CHANNEL_2 = 2  //0x02
    } /*raldaren_common_ChannelNumber_e */;
}
