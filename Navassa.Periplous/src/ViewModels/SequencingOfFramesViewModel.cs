using Raldaren.Thisavros.Transactions;

using DortaTor.Adrv9001.Periplous;

using Navassa.Periplous.Models.TDD;

namespace Navassa.Periplous.ViewModels
{
    // TDD Sequencing of Frames
    public class SequencingOfFramesViewModel : EnumViewModel<DortaTor.Adrv9001.Periplous.Tdd.SequencingOfFrames>
    {
        /// <summary>
        /// Shared, static choices for the TDD sequencing list. Each label pairs with a
        /// DortaTor.Adrv9001.Periplous.Tdd.SequencingOfFrames value, so the two must be changed together.
        /// </summary>
        public static SequencingOfFramesViewModel[] SequencingOfFramesViewModels = new SequencingOfFramesViewModel[]
        {
            new SequencingOfFramesViewModel
            {
                Enum = DortaTor.Adrv9001.Periplous.Tdd.SequencingOfFrames.RepeatOneFrame,
                Label = "Repeat one frame forever",
            },
            new SequencingOfFramesViewModel
            {
                Enum = DortaTor.Adrv9001.Periplous.Tdd.SequencingOfFrames.PerformOneSequence,
                Label = "Perform one sequence of frames",
            },
            new SequencingOfFramesViewModel
            {
                Enum = DortaTor.Adrv9001.Periplous.Tdd.SequencingOfFrames.RepeatSequenceForever,
                Label = "Repeat one sequence forever",
            },
        };
    }
}
