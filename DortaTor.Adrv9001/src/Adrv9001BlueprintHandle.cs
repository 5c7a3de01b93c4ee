/*
 * Owns a native blueprint pointer and frees it on Dispose, running its native destructor before
 * the delete.
 */
using System;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    public class Adrv9001BlueprintHandle : IDisposable
    {
        protected unsafe Native.Adrv9001Blueprint* instance_;

        /// <summary>
        /// Destructs, then deletes; clearing instance_ afterwards makes a second Destroy or Dispose
        /// a no-op.
        /// </summary>
        public unsafe void Destroy()
        {
            Native.Adrv9001Blueprint* hdl = instance_;
            if (hdl != null)
            {
                Module1.DestructAdrv9001Blueprint(hdl);
                Module1.delete(hdl, 2784);
            }
            instance_ = null;
        }

        public virtual unsafe Native.Adrv9001Blueprint* GetInstance()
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
