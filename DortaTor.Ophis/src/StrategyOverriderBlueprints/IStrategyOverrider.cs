/*
 * Declares a pair of calls: one overrides strategies and locks a revert, the other reverts.
 */
namespace DortaTor.Ophis.StrategyOverriderBlueprints;

public interface IStrategyOverrider {
    void OverrideStrategiesAndLockRevert();

    void Revert();
}
