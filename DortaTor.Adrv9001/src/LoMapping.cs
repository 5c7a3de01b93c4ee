/*
 * Managed LO mapping: which LO each of the two Rx and two Tx channels uses, and which of the two
 * LOs are external. Copies are made either by value or by sharing a native pointer.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    public class LoMapping : LoMappingHandle
    {
        public adrv9001_LoSel_e[] rxChannels; // array of LO selections for the Rx1/2 channels
        public adrv9001_LoSel_e[] txChannels; // array of LO selections for the Tx1/2 channels
        public bool[] isLoExternal; // array representing whether a given LO is external to the transceiver

        /// <summary>
        /// Chains to this() so all three arrays exist, then copies them element by element. Each
        /// source array needs at least two entries, and the copies stay independent of the source.
        /// </summary>
        public LoMapping(LoMapping pinstance_) : this()
        {
            try
            {
                using (var srlLoMapping = new LoMapping()) { }
                for (int i = 0; i < rxChannels.Length; ++i)
                {
                    rxChannels[i] = pinstance_.rxChannels[i];
                }
                for (int i = 0; i < txChannels.Length; ++i)
                {
                    txChannels[i] = pinstance_.txChannels[i];
                }
                for (int i = 0; i < isLoExternal.Length; ++i)
                {
                    isLoExternal[i] = pinstance_.isLoExternal[i];
                }
            }
            catch { Dispose(true); throw; }
        }

        /// <summary>
        /// Shares copy's native pointer and clears ownsInstance_, so only copy frees it.
        /// </summary>
        public unsafe LoMapping(ref LoMapping copy)
        {
            try { instance_ = copy.GetInstance(); ownsInstance_ = false; }
            catch { Dispose(true); throw; }
        }

        /// <summary>
        /// Every array is fixed at two entries, which the copy constructor's loops rely on.
        /// </summary>
        public LoMapping()
        {
            try
            {
                rxChannels = new adrv9001_LoSel_e[2];
                txChannels = new adrv9001_LoSel_e[2];
                isLoExternal = new bool[2];
            }
            catch { Dispose(true); throw; }
        }
    }
}
