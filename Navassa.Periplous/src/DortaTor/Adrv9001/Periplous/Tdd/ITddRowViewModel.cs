/*
 * Declares the TDD row timing contract, eight unsigned assert and deassert values plus a
 * sync-to-sample flag, and the three ways frames can be sequenced.
 */
namespace DortaTor.Adrv9001.Periplous.Tdd
{
    public interface ITddRowViewModel
    {
        uint PrimaryAssert { get; set; }
        uint PrimaryDeassert { get; set; }
        uint SecondaryAssert { get; set; }
        uint SecondaryDeassert { get; set; }
        uint PrimaryFrameAssert { get; set; }
        uint PrimaryFrameDeassert { get; set; }
        uint SecondaryFrameAssert { get; set; }
        uint SecondaryFrameDeassert { get; set; }
        bool EnableSyncToSample { get; set; }
    }
    public enum SequencingOfFrames
    {
        RepeatOneFrame,
        PerformOneSequence,
        RepeatSequenceForever,
    }
}
