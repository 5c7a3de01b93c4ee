/*
 * Feature object for Rx port impedance control that holds its native pointer in an inner handle
 * and exposes it through GetInstance.
 */
using System;

namespace DortaTor.Adrv9001
{
    public partial class RxPortImpedanceControlFeature : IFeature
    {
        /// <summary>
        /// Created by the initializer, then replaced inside either constructor.
        /// </summary>
        protected RxPortImpedanceHandle @base = new RxPortImpedanceHandle();
        public unsafe RxPortImpedanceControlFeature(RxPortImpedanceControlFeature copy)
        {
            // Wraps copy's native pointer in a new handle, so both features point at the same
            // native object with no data duplicated.
            @base = new RxPortImpedanceHandle(copy.@base.GetInstance());
        }
        public unsafe RxPortImpedanceControlFeature(Native.RxPortImpedanceControlFeature* instance)
        {
            @base = new RxPortImpedanceHandle(instance);
        }
        public unsafe Native.RxPortImpedanceControlFeature* GetInstance()
        {
            return @base.GetInstance();
        }
    }

    public partial class RxPortImpedanceHandle : IDisposable
    {
        protected unsafe Native.RxPortImpedanceControlFeature* instance_;
        /// <summary>
        /// Keeps the pointer exactly as passed, with no allocation or null check.
        /// </summary>
        public unsafe RxPortImpedanceHandle(Native.RxPortImpedanceControlFeature* instance)
        {
            instance_ = instance;
        }
        public virtual unsafe Native.RxPortImpedanceControlFeature* GetInstance()
        {
            return instance_;
        }
        /// <summary>
        /// Destroy runs only when disposing is true, that is, from the public Dispose.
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
