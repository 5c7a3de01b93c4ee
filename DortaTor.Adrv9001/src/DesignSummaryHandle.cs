/*
 * Wraps a native design summary pointer and deletes it on Dispose only when this wrapper owns it.
 */
using System;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    public partial class DesignSummaryHandle : IDisposable
    {
        protected unsafe Native.DesignSummary* instance_;
        /// <summary>
        /// False in a copy that shares another wrapper's pointer: its Destroy leaves the memory to that wrapper.
        /// </summary>
        protected bool ownsInstance_ = true;

        /// <summary>
        /// The adopted pointer counts as owned, since ownsInstance_ starts true, so Destroy will
        /// delete it.
        /// </summary>
        public unsafe DesignSummaryHandle(Native.DesignSummary* instance)
        {
            instance_ = instance;
        }

        public unsafe void Destroy()
        {
            Native.DesignSummary* hdl = instance_;
            // Shared copies skip the delete, yet instance_ is cleared either way, so repeated
            // calls do nothing.
            if (hdl != null && ownsInstance_)
            {
                Module1.delete(hdl, 1056);
            }
            instance_ = null;
        }


        public virtual unsafe Native.DesignSummary* GetInstance()
        {
            return instance_;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
