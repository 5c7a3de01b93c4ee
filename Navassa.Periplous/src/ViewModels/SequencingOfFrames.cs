/*
 * Frame sequencing choices: repeat one frame, run one sequence, or repeat forever.
 */
namespace Navassa.Periplous.ViewModels
{
    public enum SequencingOfFrames
    {
        RepeatOneFrame = 0,
        PerformOneSequence = 1,
        RepeatSequenceForever = 2,
    }
}
