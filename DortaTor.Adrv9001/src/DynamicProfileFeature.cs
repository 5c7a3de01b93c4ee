/*
 * Feature object whose native dynamic profile pointer lives in an inner handle kept in @base;
 * GetInstance forwards to that handle.
 */
using System;

namespace DortaTor.Adrv9001
{
    public partial class DynamicProfileFeature : IFeature
    {
        /// <summary>
        /// This initializer runs before either constructor body, which then replaces the handle.
        /// </summary>
        protected DynamicProfileHandle @base = new DynamicProfileHandle();
        public unsafe DynamicProfileFeature(DynamicProfileFeature copy)
        {
            // Wraps the same native pointer in a new handle, so both features alias one native
            // object.
            @base = new DynamicProfileHandle(copy.@base.GetInstance());
        }
        public unsafe DynamicProfileFeature(Native.DynamicProfileFeature* instance)
        {
            @base = new DynamicProfileHandle(instance);
        }
        public unsafe Native.DynamicProfileFeature* GetInstance()
        {
            return @base.GetInstance();
        }
    }

    public partial class DynamicProfileHandle : IDisposable
    {
        protected unsafe Native.DynamicProfileFeature* instance_;
        /// <summary>
        /// Stores the pointer as given, with no allocation or null check.
        /// </summary>
        public unsafe DynamicProfileHandle(Native.DynamicProfileFeature* instance)
        {
            instance_ = instance;
        }
        public virtual unsafe Native.DynamicProfileFeature* GetInstance()
        {
            return instance_;
        }
        /// <summary>
        /// Only the disposing path reaches Destroy; Dispose(false) does nothing.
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
