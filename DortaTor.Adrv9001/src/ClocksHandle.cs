/*
 * Owns a native clock block, either adopted from a pointer or allocated here, and frees it on
 * Dispose.
 */
using System;

namespace DortaTor.Adrv9001
{
    public class ClocksHandle : IDisposable
    {
        protected unsafe Native.Clocks* instance_;

        /// <summary>
        /// An adopted pointer is also deleted by Destroy, so the caller hands over ownership.
        /// </summary>
        public unsafe ClocksHandle(Native.Clocks* instance)
        {
            instance_ = instance;
        }

        public unsafe ClocksHandle()
        {
            // Destroy later frees this block with the same size, 128.
            instance_ = (Native.Clocks*)Module1.@new(128);
        }

        public unsafe void Destroy()
        {
            Native.Clocks* hdl = instance_;
            // Clearing instance_ after the delete keeps a repeated Destroy from freeing twice.
            if (hdl != null) 
            {
                Module1.delete(hdl, 128);
            }
            instance_ = null;
        }


        public virtual unsafe Native.Clocks* GetInstance()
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
