// Stands in for the native functions of DortaTor.Adrv9001 (the C++ profile-generator library,
// not in the tree; DortaTor.Adrv9001's decompiled Module1.cs/Module1.generated.cs stay out of the build) that
// the handle classes call: allocation (new/delete), copy and destruct of the blueprint, and the
// field access of the blueprint and stream settings. Memory comes from the unmanaged heap and
// holds the Native.* structures of Native.cs; the viability check hands on to the generator's
// rules in DortaTor.Adrv9001's ProfileArchitect.
using System;
using System.Runtime.InteropServices;

namespace DortaTor.Adrv9001
{
    internal static unsafe class Module1
    {
        /// <summary>The largest PFIR the device takes (128 taps).</summary>
        public const int MaxCoefficients = 128;

        /// <summary>Zero-filled unmanaged memory of the given size.</summary>
        internal static void* @new(ulong size)
        {
            IntPtr p = Marshal.AllocHGlobal((IntPtr)(long)size);
            byte* b = (byte*)p;
            for (ulong i = 0; i < size; ++i) b[i] = 0;
            return (void*)p;
        }

        internal static void delete(void* block, ulong size)
        {
            if (block != null) Marshal.FreeHGlobal((IntPtr)block);
        }

        /// <summary>Allocates one zero-filled T.</summary>
        internal static T* New<T>() where T : unmanaged
        {
            return (T*)@new((ulong)sizeof(T));
        }

        internal static void CopyAdrv9001Blueprint(Native.Adrv9001Blueprint* destination, Native.Adrv9001Blueprint* source)
        {
            *destination = *source;
        }

        /// <summary>The native blueprint owns no further memory, so there is nothing to release.</summary>
        internal static void DestructAdrv9001Blueprint(Native.Adrv9001Blueprint* blueprint)
        {
        }

        internal static void SetAdcRate(Native.Adrv9001Blueprint* blueprint, Native.AdcRate value)
        {
            blueprint->adcRate = value;
        }

        internal static sbyte ClearLoMapping(Native.Adrv9001Blueprint* blueprint)
        {
            blueprint->loMappingOverwritten = false;
            blueprint->loMapping = default;
            return (sbyte)ErrorCode.SUCCESS;
        }

        internal static bool IsBlueprintViable(Native.Adrv9001Blueprint* blueprint)
        {
            return ErrorCode.SUCCESS == ProfileArchitect.Validate(blueprint);
        }

        internal static bool IsBlueprintDesigned(Native.Adrv9001Blueprint* blueprint)
        {
            return blueprint->designed;
        }

        /// <summary>Stores up to MaxCoefficients coefficients and the given length (-1 for none).</summary>
        internal static void SetCoefficients(int* destination, ref int length, int[] coefficients)
        {
            length = coefficients == null ? -1 : coefficients.Length;
            for (int i = 0; i < MaxCoefficients; ++i)
            {
                destination[i] = (coefficients != null && i < coefficients.Length) ? coefficients[i] : 0;
            }
        }

        internal static int[] GetCoefficients(int* source, int length)
        {
            if (length < 0) return null;
            int[] result = new int[Math.Min(length, MaxCoefficients)];
            for (int i = 0; i < result.Length; ++i) result[i] = source[i];
            return result;
        }

        internal static bool StreamSettingsTx1IntLo(Native.StreamSettings* s) => s->tx1IntLo;
        internal static void StreamSettingsTx1IntLo(Native.StreamSettings* s, bool value) => s->tx1IntLo = value;
        internal static bool StreamSettingsTx1Fmdm(Native.StreamSettings* s) => s->tx1Fmdm;
        internal static void StreamSettingsTx1Fmdm(Native.StreamSettings* s, bool value) => s->tx1Fmdm = value;
        internal static bool StreamSettingsTx2IntLo(Native.StreamSettings* s) => s->tx2IntLo;
        internal static void StreamSettingsTx2IntLo(Native.StreamSettings* s, bool value) => s->tx2IntLo = value;
        internal static bool StreamSettingsTx2Fmdm(Native.StreamSettings* s) => s->tx2Fmdm;
        internal static void StreamSettingsTx2Fmdm(Native.StreamSettings* s, bool value) => s->tx2Fmdm = value;
        internal static bool StreamSettingsRx1IntLo(Native.StreamSettings* s) => s->rx1IntLo;
        internal static void StreamSettingsRx1IntLo(Native.StreamSettings* s, bool value) => s->rx1IntLo = value;
        internal static bool StreamSettingsRx1A(Native.StreamSettings* s) => s->rx1A;
        internal static void StreamSettingsRx1A(Native.StreamSettings* s, bool value) => s->rx1A = value;
        internal static bool StreamSettingsRx2IntLo(Native.StreamSettings* s) => s->rx2IntLo;
        internal static void StreamSettingsRx2IntLo(Native.StreamSettings* s, bool value) => s->rx2IntLo = value;
        internal static bool StreamSettingsRx2A(Native.StreamSettings* s) => s->rx2A;
        internal static void StreamSettingsRx2A(Native.StreamSettings* s, bool value) => s->rx2A = value;
        internal static ushort StreamSettingsPll1LockWait(Native.StreamSettings* s) => s->pll1LockWait;
        internal static void StreamSettingsPll1LockWait(Native.StreamSettings* s, ushort value) => s->pll1LockWait = value;
        internal static ushort StreamSettingsPll2LockWait(Native.StreamSettings* s) => s->pll2LockWait;
        internal static void StreamSettingsPll2LockWait(Native.StreamSettings* s, ushort value) => s->pll2LockWait = value;
        internal static ushort StreamSettingsPllPhaseSyncWait(Native.StreamSettings* s) => s->pllPhaseSyncWait;
        internal static void StreamSettingsPllPhaseSyncWait(Native.StreamSettings* s, ushort value) => s->pllPhaseSyncWait = value;
        internal static ushort StreamSettingsLdoPowerUpWait(Native.StreamSettings* s) => s->ldoPowerUpWait;
        internal static void StreamSettingsLdoPowerUpWait(Native.StreamSettings* s, ushort value) => s->ldoPowerUpWait = value;
        internal static ushort StreamSettingsDelay80ns(Native.StreamSettings* s) => s->delay80ns;
        internal static void StreamSettingsDelay80ns(Native.StreamSettings* s, ushort value) => s->delay80ns = value;
        internal static ushort StreamSettingsDelay1us(Native.StreamSettings* s) => s->delay1us;
        internal static void StreamSettingsDelay1us(Native.StreamSettings* s, ushort value) => s->delay1us = value;
        internal static bool StreamSettingsRx1PortImpedanceControl(Native.StreamSettings* s) => s->rx1PortImpedanceControl;
        internal static void StreamSettingsRx1PortImpedanceControl(Native.StreamSettings* s, bool value) => s->rx1PortImpedanceControl = value;
        internal static bool StreamSettingsRx2PortImpedanceControl(Native.StreamSettings* s) => s->rx2PortImpedanceControl;
        internal static void StreamSettingsRx2PortImpedanceControl(Native.StreamSettings* s, bool value) => s->rx2PortImpedanceControl = value;
    }
}
