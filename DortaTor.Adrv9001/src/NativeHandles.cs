/*
 * Wraps native device-configuration structs in managed handle classes. Each constructor gets its
 * struct from Module1.New, and Destroy hands it back to Module1.delete with its byte size, then
 * nulls the pointer. The channel blueprint handles and StreamSettingsHandle free only when
 * ownsInstance_ is set, so a wrapper that shares another wrapper's pointer leaves the memory
 * alone. The feature handles free any non-null pointer. StreamSettingsHandle also implements
 * IDisposable, and its Dispose ends in the same Destroy.
 */
using System;

namespace DortaTor.Adrv9001
{
    // The parts of the handle classes that create and free their native objects. Each parameterless
    // constructor allocates a zero-filled native object of its own; Destroy frees it once.

    public partial class DesignSummaryHandle
    {
        public unsafe DesignSummaryHandle()
        {
            instance_ = Module1.New<Native.DesignSummary>();
        }
    }

    public partial class LoMappingHandle
    {
        public unsafe LoMappingHandle()
        {
            instance_ = Module1.New<Native.LoMapping>();
        }
    }

    public partial class LoExternalBlueprintHandle
    {
        public unsafe LoExternalBlueprintHandle()
        {
            instance_ = Module1.New<Native.LoExternalBlueprint>();
        }
    }

    public partial class RxChannelBlueprintHandle
    {
        public unsafe RxChannelBlueprintHandle()
        {
            instance_ = Module1.New<Native.RxChannelBlueprint>();
            // The zero fill is overridden for this one field: a new Rx blueprint starts with
            // channelFilterLength at -1 rather than 0.
            instance_->channelFilterLength = -1;
        }

        /// <summary>
        /// A handle that doesn't own the pointer only drops its reference here. Nulling instance_
        /// in both cases turns a second call into a no-op rather than a second free.
        /// </summary>
        public unsafe void Destroy()
        {
            Native.RxChannelBlueprint* hdl = instance_;
            if (hdl != null && ownsInstance_)
            {
                // The size passed is that of the same struct type the constructor gave to
                // Module1.New.
                Module1.delete(hdl, (ulong)sizeof(Native.RxChannelBlueprint));
            }
            instance_ = null;
        }
    }

    public partial class TxChannelBlueprintHandle
    {
        public unsafe TxChannelBlueprintHandle()
        {
            instance_ = Module1.New<Native.TxChannelBlueprint>();
            // The Tx blueprint gets the same -1 start for channelFilterLength as the Rx side.
            instance_->channelFilterLength = -1;
        }

        public unsafe void Destroy()
        {
            Native.TxChannelBlueprint* hdl = instance_;
            if (hdl != null && ownsInstance_)
            {
                Module1.delete(hdl, (ulong)sizeof(Native.TxChannelBlueprint));
            }
            instance_ = null;
        }
    }

    public partial class FrequencyHoppingHandle
    {
        public unsafe FrequencyHoppingHandle()
        {
            instance_ = Module1.New<Native.FrequencyHoppingFeature>();
        }

        /// <summary>
        /// This handle has no ownership test: any non-null pointer is freed, then cleared so that
        /// repeated calls do nothing.
        /// </summary>
        public unsafe void Destroy()
        {
            if (instance_ != null) Module1.delete(instance_, (ulong)sizeof(Native.FrequencyHoppingFeature));
            instance_ = null;
        }
    }

    public partial class McsHandle
    {
        public unsafe McsHandle()
        {
            instance_ = Module1.New<Native.McsFeature>();
        }

        public unsafe void Destroy()
        {
            if (instance_ != null) Module1.delete(instance_, (ulong)sizeof(Native.McsFeature));
            instance_ = null;
        }
    }

    public partial class DynamicProfileHandle
    {
        public unsafe DynamicProfileHandle()
        {
            instance_ = Module1.New<Native.DynamicProfileFeature>();
        }

        public unsafe void Destroy()
        {
            if (instance_ != null) Module1.delete(instance_, (ulong)sizeof(Native.DynamicProfileFeature));
            instance_ = null;
        }
    }

    public partial class ExternalLnaHandle
    {
        public unsafe ExternalLnaHandle()
        {
            instance_ = Module1.New<Native.ExternalLnaFeature>();
        }

        public unsafe void Destroy()
        {
            if (instance_ != null) Module1.delete(instance_, (ulong)sizeof(Native.ExternalLnaFeature));
            instance_ = null;
        }
    }

    public partial class MonitorModeSyncHandle
    {
        public unsafe MonitorModeSyncHandle()
        {
            instance_ = Module1.New<Native.MonitorModeSyncFeature>();
        }

        public unsafe void Destroy()
        {
            if (instance_ != null) Module1.delete(instance_, (ulong)sizeof(Native.MonitorModeSyncFeature));
            instance_ = null;
        }
    }

    public partial class RxPortImpedanceHandle
    {
        public unsafe RxPortImpedanceHandle()
        {
            instance_ = Module1.New<Native.RxPortImpedanceControlFeature>();
        }

        public unsafe void Destroy()
        {
            if (instance_ != null) Module1.delete(instance_, (ulong)sizeof(Native.RxPortImpedanceControlFeature));
            instance_ = null;
        }
    }

    /// <summary>
    /// Unlike the partial handles, this class declares its own pointer and ownership flag and adds
    /// IDisposable. Dispose and Destroy lead to the same single free.
    /// </summary>
    public class StreamSettingsHandle : IDisposable
    {
        protected unsafe Native.StreamSettings* instance_;
        /// <summary>
        /// False in a copy that shares another wrapper's pointer: its Destroy leaves the memory to that wrapper.
        /// </summary>
        protected bool ownsInstance_ = true;

        public unsafe StreamSettingsHandle()
        {
            instance_ = Module1.New<Native.StreamSettings>();
        }

        public unsafe void Destroy()
        {
            if (instance_ != null && ownsInstance_) Module1.delete(instance_, (ulong)sizeof(Native.StreamSettings));
            instance_ = null;
        }

        /// <summary>
        /// Returns the raw pointer itself. After Destroy or Dispose it returns null, so callers
        /// must not hold it past the handle's lifetime.
        /// </summary>
        public virtual unsafe Native.StreamSettings* GetInstance()
        {
            return instance_;
        }

        /// <summary>
        /// Only the disposing path frees memory. Passing false releases nothing, and the class
        /// declares no finalizer that would make that call.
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
