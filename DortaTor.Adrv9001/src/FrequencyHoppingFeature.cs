/*
 * Feature object for frequency hopping whose native pointer lives in an inner handle; both
 * constructors swap in a handle around an existing pointer.
 */
using System;

namespace DortaTor.Adrv9001
{
    public partial class FrequencyHoppingFeature : IFeature
    {
        protected FrequencyHoppingHandle @base = new FrequencyHoppingHandle();
        /// <summary>
        /// Copies only the pointer, not the native data, so this feature and copy read and write
        /// the same native object.
        /// </summary>
        public unsafe FrequencyHoppingFeature(FrequencyHoppingFeature copy)
        {
            @base = new FrequencyHoppingHandle(copy.@base.GetInstance());
        }
        public unsafe FrequencyHoppingFeature(Native.FrequencyHoppingFeature* instance)
        {
            @base = new FrequencyHoppingHandle(instance);
        }
        public unsafe Native.FrequencyHoppingFeature* GetInstance()
        {
            return @base.GetInstance();
        }
    }

    public partial class FrequencyHoppingHandle : IDisposable
    {
        protected unsafe Native.FrequencyHoppingFeature* instance_;
        /// <summary>
        /// Stores the pointer as given, with no allocation or null check.
        /// </summary>
        public unsafe FrequencyHoppingHandle(Native.FrequencyHoppingFeature* instance)
        {
            instance_ = instance;
        }
        public virtual unsafe Native.FrequencyHoppingFeature* GetInstance()
        {
            return instance_;
        }
        /// <summary>
        /// Destroy is reached only when disposing is true, that is, from the public Dispose.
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
