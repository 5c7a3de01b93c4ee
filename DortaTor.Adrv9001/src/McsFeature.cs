/*
 * Feature wrapper that keeps its native Mcs pointer in an inner handle and hands it out through
 * GetInstance.
 */
using System;

namespace DortaTor.Adrv9001
{
    public partial class McsFeature : IFeature
    {
        protected McsHandle @base = new McsHandle();
        public unsafe McsFeature(McsFeature copy)
        {
            // Aliases copy's native object through a fresh handle; nothing native is duplicated.
            @base = new McsHandle(copy.@base.GetInstance());
        }
        /// <summary>
        /// Adopts the given pointer, replacing the handle created by the field initializer.
        /// </summary>
        public unsafe McsFeature(Native.McsFeature* instance)
        {
            @base = new McsHandle(instance);
        }
        public unsafe Native.McsFeature* GetInstance()
        {
            return @base.GetInstance();
        }
    }

    public partial class McsHandle : IDisposable
    {
        protected unsafe Native.McsFeature* instance_;
        public unsafe McsHandle(Native.McsFeature* instance)
        {
            instance_ = instance;
        }
        public virtual unsafe Native.McsFeature* GetInstance()
        {
            return instance_;
        }
        /// <summary>
        /// Dispose(false) skips Destroy, so native cleanup happens only on an explicit Dispose
        /// call.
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
