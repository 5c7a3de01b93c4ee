using System;

namespace DortaTor.Adrv9001
{
    public partial class RxChannelBlueprintHandle : IDisposable
    {
        protected unsafe Native.RxChannelBlueprint* instance_;
        /// <summary>
        /// False in a copy that shares another wrapper's pointer: its Destroy leaves the memory to that wrapper.
        /// </summary>
        protected bool ownsInstance_ = true;

        /// <summary>
        /// Keeps the given pointer as is, without allocating or copying it.
        /// </summary>
        public unsafe RxChannelBlueprintHandle(Native.RxChannelBlueprint* instance)
        {
            instance_ = instance;
        }


        public virtual unsafe Native.RxChannelBlueprint* GetInstance()
        {
            return instance_;
        }

        /// <summary>
        /// Destroy runs only when disposing is true.
        /// </summary>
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
