/*
 * Holds two TDD framing settings, the frame sequencing mode and the frame count. Each setter
 * raises PropertyChanged only when the new value differs, and the class hands "TDD" to the
 * AbstractModel base as its settings prefix.
 */
using DortaTor.Argo.Models;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    public class TddFramingViewModel : AbstractModel<TddFramingViewModel>
    {
        protected override string SettingsPrefix => "TDD";

        public SequencingOfFrames SequencingOfFrames 
        {
            get => _sequencingOfFrames;
            set
            {
                if (_sequencingOfFrames != value)
                {
                    _sequencingOfFrames = value;
                    PropertyChanged(nameof(SequencingOfFrames));
                }
            }
        }
        private SequencingOfFrames _sequencingOfFrames { get; set; }

        public uint NumberOfFramesIfSequencing
        {
            get => _numberOfFramesIfSequencing;
            set
            {
                // Assigning the current value again is a no-op, so bound listeners are not
                // notified for unchanged input.
                if (_numberOfFramesIfSequencing != value)
                {
                    _numberOfFramesIfSequencing = value;
                    PropertyChanged(nameof(NumberOfFramesIfSequencing));
                }
            }
        }
        /// <summary>
        /// The count starts at 60 until a setter assigns another value.
        /// </summary>
        private uint _numberOfFramesIfSequencing { get; set; } = 60;
    }
}
