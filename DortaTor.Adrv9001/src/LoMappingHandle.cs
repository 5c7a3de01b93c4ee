/*
 * Wraps a native LO mapping pointer and deletes it on Dispose, but only when this wrapper owns it.
 */
using System;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    public partial class LoMappingHandle : IDisposable
    {
        protected unsafe Native.LoMapping* instance_;
        /// <summary>
        /// False in a copy that shares another wrapper's pointer: its Destroy leaves the memory to that wrapper.
        /// </summary>
        protected bool ownsInstance_ = true;

        /// <summary>
        /// The adopted pointer counts as owned because ownsInstance_ starts true, so Destroy will
        /// delete it.
        /// </summary>
        public unsafe LoMappingHandle(Native.LoMapping* instance)
        {
            instance_ = instance;
        }

        public unsafe void Destroy()
        {
            Native.LoMapping* hdl = instance_;
            // Sharing copies skip the delete; instance_ is still cleared, so a second Destroy does
            // nothing.
            if (hdl != null && ownsInstance_)
            {
                Module1.delete(hdl, 20);
            }
            instance_ = null;
        }


        public virtual unsafe Native.LoMapping* GetInstance()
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
