/*
 * Stream settings exposed as properties over a native instance: each getter and setter calls a
 * matching Module1 accessor with GetInstance(), so the values live in native memory and no managed
 * copy is kept. The bool properties are per-channel switches for Tx1/Tx2 and Rx1/Rx2, and the
 * ushort values pass through unchanged. A wrapper made by the copy constructor shares the source's
 * native object, so writes through either one are seen by both.
 */
namespace DortaTor.Adrv9001
{
    public class StreamSettings : StreamSettingsHandle
    {
        public unsafe bool tx1IntLo            { get => Module1.StreamSettingsTx1IntLo(GetInstance()); set => Module1.StreamSettingsTx1IntLo(GetInstance(), value); }
        public unsafe bool tx1FMDM             { get => Module1.StreamSettingsTx1Fmdm(GetInstance()); set => Module1.StreamSettingsTx1Fmdm(GetInstance(), value); }
        public unsafe bool tx2IntLo            { get => Module1.StreamSettingsTx2IntLo(GetInstance()); set => Module1.StreamSettingsTx2IntLo(GetInstance(), value); }
        public unsafe bool tx2FMDM             { get => Module1.StreamSettingsTx2Fmdm(GetInstance()); set => Module1.StreamSettingsTx2Fmdm(GetInstance(), value); }
        public unsafe bool rx1IntLo            { get => Module1.StreamSettingsRx1IntLo(GetInstance()); set => Module1.StreamSettingsRx1IntLo(GetInstance(), value); }
        public unsafe bool rx1A                { get => Module1.StreamSettingsRx1A(GetInstance()); set => Module1.StreamSettingsRx1A(GetInstance(), value); }
        public unsafe bool rx2IntLo            { get => Module1.StreamSettingsRx2IntLo(GetInstance()); set => Module1.StreamSettingsRx2IntLo(GetInstance(), value); }
        public unsafe bool rx2A                { get => Module1.StreamSettingsRx2A(GetInstance()); set => Module1.StreamSettingsRx2A(GetInstance(), value); }
        /// <summary>
        /// Passed to Module1 as raw ushort values with no range check here, so 0 and 65535 both
        /// reach the native setter.
        /// </summary>
        public unsafe ushort pll1LockWait      { get => Module1.StreamSettingsPll1LockWait(GetInstance()); set => Module1.StreamSettingsPll1LockWait(GetInstance(), value); }
        public unsafe ushort pll2LockWait      { get => Module1.StreamSettingsPll2LockWait(GetInstance()); set => Module1.StreamSettingsPll2LockWait(GetInstance(), value); }
        public unsafe ushort pllPhaseSyncWait  { get => Module1.StreamSettingsPllPhaseSyncWait(GetInstance()); set => Module1.StreamSettingsPllPhaseSyncWait(GetInstance(), value); }
        public unsafe ushort ldoPowerUpWait    { get => Module1.StreamSettingsLdoPowerUpWait(GetInstance()); set => Module1.StreamSettingsLdoPowerUpWait(GetInstance(), value); }
        public unsafe ushort delay_80ns        { get => Module1.StreamSettingsDelay80ns(GetInstance()); set => Module1.StreamSettingsDelay80ns(GetInstance(), value); }
        public unsafe ushort delay_1us         { get => Module1.StreamSettingsDelay1us(GetInstance()); set => Module1.StreamSettingsDelay1us(GetInstance(), value); }
        public unsafe bool rx1PortImpedanceControl { get => Module1.StreamSettingsRx1PortImpedanceControl(GetInstance()); set => Module1.StreamSettingsRx1PortImpedanceControl(GetInstance(), value); }
        public unsafe bool rx2PortImpedanceControl { get => Module1.StreamSettingsRx2PortImpedanceControl(GetInstance()); set => Module1.StreamSettingsRx2PortImpedanceControl(GetInstance(), value); }
        /// <summary>
        /// Returns this same object, not a copy, so changes through the result affect this wrapper.
        /// </summary>
        public StreamSettings GetManaged() { return this; }

        /// <summary>
        /// Points at copy's native instance and clears ownsInstance_, so disposing this wrapper
        /// leaves the memory to copy, which must outlive it.
        /// </summary>
        public StreamSettings(StreamSettings copy)
        {
            unsafe
            {
                try
                {
                    instance_ = copy.GetInstance();
                    ownsInstance_ = false;
                }
                catch
                {
                    Dispose(true); throw;
                }
            }
        }
        public StreamSettings() { }
    }
}
