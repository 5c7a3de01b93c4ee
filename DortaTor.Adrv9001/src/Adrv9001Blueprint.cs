/*
 * Managed wrapper around a native transceiver blueprint that holds six child wrappers in two-slot
 * arrays: two external LOs, two Rx channels and two Tx channels. The parameterless constructor
 * creates the children. The pointer constructor runs that first, then copies the native blueprint
 * and its child structs into them. Indexed Get/Set methods and numbered properties reach the same
 * slots, and any constructor failure disposes the wrapper before rethrowing.
 */
using System;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    public partial class Adrv9001Blueprint : Adrv9001BlueprintHandle
    {
        // Declare C++ objects and other useful data representing multiple instances
        protected LoExternalBlueprint[] loExternals;
        /// <summary>
        /// Like loExternals, each array holds exactly two wrappers: slot 0 is channel 1 and slot 1
        /// is channel 2.
        /// </summary>
        protected RxChannelBlueprint[] rxChannels;
        protected TxChannelBlueprint[] txChannels;

        /// <summary>
        /// Chaining to this() makes the six child wrappers exist before their structs are
        /// overwritten; without it the indexing below would hit null arrays. If anything throws,
        /// Dispose(true) releases the native blueprint and the exception is rethrown.
        /// </summary>
        public unsafe Adrv9001Blueprint(Native.Adrv9001Blueprint* adrv9001Blueprint) : this()
        {
            try
            {
                // Copies the source blueprint into this wrapper's native instance; the lines after
                // it then copy each child struct by value into the struct its child wrapper points
                // to.
                Module1.CopyAdrv9001Blueprint(GetInstance(), adrv9001Blueprint);
                // ToNative copies the children back into the blueprint, so they take its values.
                *loExternals[0].GetInstance() = adrv9001Blueprint->loExternal1;
                *loExternals[1].GetInstance() = adrv9001Blueprint->loExternal2;
                *rxChannels[0].GetInstance() = adrv9001Blueprint->rxChannel1;
                *rxChannels[1].GetInstance() = adrv9001Blueprint->rxChannel2;
                *txChannels[0].GetInstance() = adrv9001Blueprint->txChannel1;
                *txChannels[1].GetInstance() = adrv9001Blueprint->txChannel2;
            }
            catch { Dispose(true); throw; }
        }

        /// <summary>
        /// Builds the two-slot arrays that every accessor below indexes directly, so they must
        /// never be shorter. The loExternal1 = loExternals[0] style lines go through the property
        /// setters and write each object back into its own slot.
        /// </summary>
        public Adrv9001Blueprint()
        {
            try
            {
                // Alias C++ structs with index - allocate
                loExternals = new LoExternalBlueprint[2];
                loExternals[0] = new LoExternalBlueprint();
                loExternals[1] = new LoExternalBlueprint();
                loExternal1 = loExternals[0];
                loExternal2 = loExternals[1];

                // Alias C++ structs with index - allocate
                rxChannels = new RxChannelBlueprint[2];
                rxChannels[0] = new RxChannelBlueprint();
                rxChannels[1] = new RxChannelBlueprint();
                rxChannel1 = rxChannels[0];
                rxChannel2 = rxChannels[1];

                // Alias C++ structs with index - allocate
                txChannels = new TxChannelBlueprint[2];
                txChannels[0] = new TxChannelBlueprint();
                txChannels[1] = new TxChannelBlueprint();
                txChannel1 = txChannels[0];
                txChannel2 = txChannels[1];
            }
            catch { Dispose(true); throw; }
        }

        // Access LoExternals array
        public LoExternalBlueprint LoExternals_Get(adrv9001_LoSel_e loNumber)
        {
            // ADRV9001_LOSEL_LO1 maps to slot 0 and ADRV9001_LOSEL_LO2 to slot 1; any other value,
            // including a cast integer, throws a plain Exception.
            switch (loNumber)
            {
                case adrv9001_LoSel_e.ADRV9001_LOSEL_LO1: return loExternals[0];
                case adrv9001_LoSel_e.ADRV9001_LOSEL_LO2: return loExternals[1];
                default: throw new Exception("LO number not recognized.");
            };
        }

        /// <summary>
        /// Replaces the slot through loExternal1/loExternal2, so a following LoExternals_Get for
        /// that LO returns the passed object. Unknown LO values throw before anything changes.
        /// </summary>
        public void LoExternals_Set(LoExternalBlueprint loExternal, adrv9001_LoSel_e loNumber)
        {
            switch (loNumber)
            {
                case adrv9001_LoSel_e.ADRV9001_LOSEL_LO1: loExternal1 = loExternal; break;
                case adrv9001_LoSel_e.ADRV9001_LOSEL_LO2: loExternal2 = loExternal; break;
                default: throw new Exception("LO number not recognized.");
            };
        }
        /// <summary>
        /// Named views of slots 0 and 1, so named and indexed access never disagree.
        /// </summary>
        public LoExternalBlueprint loExternal1 { get => loExternals[0]; set => loExternals[0] = value; }
        public LoExternalBlueprint loExternal2 { get => loExternals[1]; set => loExternals[1] = value; }

        // Access RxChannels array
        public RxChannelBlueprint RxChannels_Get(common_ChannelNumber_e channelNumber)
        {
            switch (channelNumber)
            {
                case common_ChannelNumber_e.CHANNEL_1: return rxChannels[0];
                case common_ChannelNumber_e.CHANNEL_2: return rxChannels[1];
                default: throw new Exception("Channel number not recognized.");
            };
        }

        public void RxChannels_Set(RxChannelBlueprint rxChannel, common_ChannelNumber_e channelNumber)
        {
            switch (channelNumber)
            {
                case common_ChannelNumber_e.CHANNEL_1: rxChannel1 = rxChannel; break;
                case common_ChannelNumber_e.CHANNEL_2: rxChannel2 = rxChannel; break;
                default: throw new Exception("Channel number not recognized.");
            };
        }
        public RxChannelBlueprint rxChannel1 { get => rxChannels[0]; set => rxChannels[0] = value; }
        public RxChannelBlueprint rxChannel2 { get => rxChannels[1]; set => rxChannels[1] = value; }

        // Access TxChannels array
        public TxChannelBlueprint TxChannels_Get(common_ChannelNumber_e channelNumber)
        {
            switch (channelNumber)
            {
                case common_ChannelNumber_e.CHANNEL_1: return txChannels[0];
                case common_ChannelNumber_e.CHANNEL_2: return txChannels[1];
                default: throw new Exception("Channel number not recognized.");
            };
        }
        public void TxChannels_Set(TxChannelBlueprint txChannel, common_ChannelNumber_e channelNumber)
        {
            switch (channelNumber)
            {
                case common_ChannelNumber_e.CHANNEL_1: txChannel1 = txChannel; break;
                case common_ChannelNumber_e.CHANNEL_2: txChannel2 = txChannel; break;
                default: throw new Exception("Channel number not recognized.");
            };
        }
        public TxChannelBlueprint txChannel1 { get => txChannels[0]; set => txChannels[0] = value; }
        public TxChannelBlueprint txChannel2 { get => txChannels[1]; set => txChannels[1] = value; }

        /// <summary>
        /// Write-only: the managed AdcRate is cast to Native.AdcRate and passed to
        /// Module1.SetAdcRate; nothing is kept on the managed side to read back.
        /// </summary>
        public unsafe AdcRate adcRate { set => Module1.SetAdcRate(GetInstance(), (Native.AdcRate)value); }

        // Some interesting methods
        public unsafe sbyte LoMapping_Clear()
        {
            // Returns Module1's signed status code unchanged; callers must check it.
            sbyte err = Module1.ClearLoMapping(ToNative());
            return err;
        }
        /// <summary>
        /// Not cached: each read calls ToNative again and asks Module1, so it is computed from the
        /// state at that moment.
        /// </summary>
        public unsafe bool isViable { get => Module1.IsBlueprintViable(ToNative()); }
        public unsafe bool isDesigned { get => Module1.IsBlueprintDesigned(ToNative()); }
    }
}
