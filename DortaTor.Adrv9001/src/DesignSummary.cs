/*
 * Managed design summary with two channel filter flags, offering a value copy and a
 * pointer-sharing copy.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    public class DesignSummary : DesignSummaryHandle
    {
        public bool[] channelFilters;

        /// <summary>
        /// Copies the flags element by element up to this object's length of two, so the source
        /// array needs at least two entries.
        /// </summary>
        public DesignSummary(DesignSummary pinstance_) : this()
        {
            try
            {
                using (var srlDesignSummary = new DesignSummary()) { }
                for (int i = 0; i < channelFilters.Length; ++i)
                {
                    channelFilters[i] = pinstance_.channelFilters[i];
                }
            }
            catch { Dispose(true); throw; }
        }

        /// <summary>
        /// Shares copy's native pointer without owning it, so disposing this object never frees it.
        /// </summary>
        public unsafe DesignSummary(ref DesignSummary copy)
        {
            try { instance_ = copy.GetInstance(); ownsInstance_ = false; }
            catch { Dispose(true); throw; }
        }

        public DesignSummary()
        {
            try
            {
                channelFilters = new bool[2];
            }
            catch { Dispose(true); throw; }
        }
    }
}
