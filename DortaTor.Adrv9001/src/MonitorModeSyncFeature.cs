/*
 * Feature object for monitor mode sync that keeps its native pointer in an inner handle and
 * forwards GetInstance to it.
 */
using System;

namespace DortaTor.Adrv9001
{
    public partial class MonitorModeSyncFeature : IFeature
    {
        protected MonitorModeSyncHandle @base = new MonitorModeSyncHandle();
        public unsafe MonitorModeSyncFeature(MonitorModeSyncFeature copy)
        {
            // A new handle around the same pointer: both features then act on one native object.
            @base = new MonitorModeSyncHandle(copy.@base.GetInstance());
        }
        public unsafe MonitorModeSyncFeature(Native.MonitorModeSyncFeature* instance)
        {
            @base = new MonitorModeSyncHandle(instance);
        }
        public unsafe Native.MonitorModeSyncFeature* GetInstance()
        {
            return @base.GetInstance();
        }
    }

    public partial class MonitorModeSyncHandle : IDisposable
    {
        protected unsafe Native.MonitorModeSyncFeature* instance_;
        /// <summary>
        /// Takes the pointer as given, with no allocation or null check.
        /// </summary>
        public unsafe MonitorModeSyncHandle(Native.MonitorModeSyncFeature* instance)
        {
            instance_ = instance;
        }
        public virtual unsafe Native.MonitorModeSyncFeature* GetInstance()
        {
            return instance_;
        }
        /// <summary>
        /// Only the disposing path calls Destroy; Dispose(false) has no effect.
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
