/*
 * Extension helpers that turn ADRV9001 profile and mailbox values into the forms other code uses.
 * One builds a single byte mask of initialised channels from an init profile; the other splits a
 * mailbox channel into a common port and channel number. Both are pure mappings with no shared
 * state.
 */
using System;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.CommonApi;

namespace DortaTor.EvalClient.Adrv9001.Device
{
    public static class Extensions
    {
        public static byte GetChannelMask(this adrv9001_Init_t init)
        {
            // The rx mask is cut to the bits in 0x33 (bits 0, 1, 4 and 5) before the OR, while the
            // tx mask goes in whole, and the cast keeps only the low eight bits. Example: tx 0x0C
            // and rx 0xFF give 0x0C | 0x33 = 0x3F.
            return (byte) (init.tx.txInitChannelMask | (init.rx.rxInitChannelMask & 0x33));
        }

        public static void GetPortAndChannel(
            this adrv9001_MailboxChannel_e mboxChan,
            out common_Port_e port,
            out common_ChannelNumber_e channel)
        {
            // Each of the ten mailbox values maps to exactly one port, and its trailing 1 or 2
            // selects CHANNEL_1 or CHANNEL_2. Any other value throws, so both out values are set
            // on every normal return.
            switch (mboxChan)
            {
                case adrv9001_MailboxChannel_e.ADRV9001_RX1:
                    channel = common_ChannelNumber_e.CHANNEL_1;
                    port = common_Port_e.RX;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_RX2:
                    channel = common_ChannelNumber_e.CHANNEL_2;
                    port = common_Port_e.RX;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_TX1:
                    channel = common_ChannelNumber_e.CHANNEL_1;
                    port = common_Port_e.TX;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_TX2:
                    channel = common_ChannelNumber_e.CHANNEL_2;
                    port = common_Port_e.TX;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_ORX1:
                    channel = common_ChannelNumber_e.CHANNEL_1;
                    port = common_Port_e.ORX;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_ORX2:
                    channel = common_ChannelNumber_e.CHANNEL_2;
                    port = common_Port_e.ORX;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_ILB1:
                    channel = common_ChannelNumber_e.CHANNEL_1;
                    port = common_Port_e.ILB;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_ILB2:
                    channel = common_ChannelNumber_e.CHANNEL_2;
                    port = common_Port_e.ILB;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_ELB1:
                    channel = common_ChannelNumber_e.CHANNEL_1;
                    port = common_Port_e.ELB;
                    break;
                case adrv9001_MailboxChannel_e.ADRV9001_ELB2:
                    channel = common_ChannelNumber_e.CHANNEL_2;
                    port = common_Port_e.ELB;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(mboxChan));
            }
        }
    }
}
