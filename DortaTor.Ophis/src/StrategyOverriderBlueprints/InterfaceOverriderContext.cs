/*
 * Limits an override to a using block: the constructor applies the overrider's overrides and takes
 * its snapshot, and Dispose restores the original list.
 */
using System;

namespace DortaTor.Ophis.StrategyOverriderBlueprints
{
    public class InterfaceOverriderContext<T> : IDisposable where T : class
    {
        readonly BaseInterfaceOverrider<T> overrider;
        public InterfaceOverriderContext(BaseInterfaceOverrider<T> overrider)
        {
            this.overrider = overrider;
            this.overrider.OverrideStrategiesAndLockRevert();
        }
        public void Dispose()
        {
            overrider.Revert();
        }
    }
}
