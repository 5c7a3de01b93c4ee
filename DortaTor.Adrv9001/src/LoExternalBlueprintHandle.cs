/*
 * Wraps a native external LO blueprint pointer and deletes it on Dispose when this wrapper owns
 * it.
 */
using System;

namespace DortaTor.Adrv9001
{
    public partial class LoExternalBlueprintHandle : IDisposable
    {
        protected unsafe Native.LoExternalBlueprint* instance_;
        /// <summary>
        /// False in a copy that shares another wrapper's pointer: its Destroy leaves the memory to that wrapper.
        /// </summary>
        protected bool ownsInstance_ = true;

        /// <summary>
        /// An adopted pointer is owned by default, so Destroy deletes it unless a copy constructor
        /// has cleared ownsInstance_.
        /// </summary>
        public unsafe LoExternalBlueprintHandle(Native.LoExternalBlueprint* instance)
        {
            instance_ = instance;
        }

        public unsafe void Destroy()
        {
            Native.LoExternalBlueprint* hdl = instance_;
            // Non-owning copies skip the delete but still drop their pointer, making later Destroy
            // calls no-ops.
            if (hdl != null && ownsInstance_)
            {
                Module1.delete(hdl, 8);
            }
            instance_ = null;
        }


        public virtual unsafe Native.LoExternalBlueprint* GetInstance()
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
