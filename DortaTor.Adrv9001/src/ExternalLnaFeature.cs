/*
 * Feature object for external LNA settings that keeps its native pointer in an inner handle.
 */
using System;

namespace DortaTor.Adrv9001
{
    public partial class ExternalLnaFeature : IFeature
    {
        protected ExternalLnaHandle @base = new ExternalLnaHandle();
        public ExternalLnaFeature(EvalClient.Adrv9001ProfileTypes.adrv9001_RxLnaConfig_t[] lnaConfigs)
        {
            // Replaces the handle made by the field initializer, then Initialize fills it from
            // lnaConfigs.
            @base = new ExternalLnaHandle();
            Initialize(lnaConfigs);
        }
        /// <summary>
        /// Keeps the field-initialized handle and never calls Initialize.
        /// </summary>
        public ExternalLnaFeature() { }
        /// <summary>
        /// Forwards to the inner handle and returns whatever pointer it currently holds.
        /// </summary>
        public unsafe Native.ExternalLnaFeature* GetInstance()
        {
            return @base.GetInstance();
        }
    }

    public partial class ExternalLnaHandle : IDisposable
    {
        protected unsafe Native.ExternalLnaFeature* instance_;
        public virtual unsafe Native.ExternalLnaFeature* GetInstance()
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
