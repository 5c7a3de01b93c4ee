/*
 * Holds the selected hop table file and turns its frames into device hop-frame structs. Assigning
 * FileName sets Enabled, and a disabled upload reports Length 0. That zero changes how Frames() is
 * split into halves.
 */
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using System.Linq;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    /// <summary>
    /// The Table Upload ViewModel maintains a selection of fh frames and internally publishes the file name
    /// despite its artifacts.
    /// </summary>
    public class FfhUploadViewModel : FileUploadViewModel<FfhTableViewModel>
    {
        public const string DISABLED = "Disabled";

        private bool _enabled;
        protected override string SettingsPrefix { get; }

        /// <summary>
        /// Length is 0 when the upload is disabled or nothing is selected, even if a previous table
        /// is still held.
        /// </summary>
        public int Length => Enabled ? Selection?.Frames.Count ?? 0 : 0;
        public adrv9001_FhHopFrame_t[] Frames() => Selection.Frames.Select(f => f.Struct).ToArray();
        /// <summary>
        /// Splits at Length / 2 with integer division. Example: 5 frames give a split at 2, so
        /// FirstHalf holds indexes 0 and 1 and SecondHalf holds 2 to 4. When disabled, Length is 0,
        /// so FirstHalf is empty and SecondHalf returns every frame.
        /// </summary>
        public adrv9001_FhHopFrame_t[] FirstHalf() => Frames().Where((f, ii) => ii < Length / 2).ToArray();
        public adrv9001_FhHopFrame_t[] SecondHalf() => Frames().Where((f, ii) => ii >= Length / 2).ToArray();

        protected override bool innerEquals(FfhTableViewModel x, FfhTableViewModel y) => x.Frames.SequenceEqual(y.Frames);

        public FfhUploadViewModel(adrv9001_FhHopTable_e tableId)
        {
            // Appends only the last character of the table id's enum name, so each table id whose
            // name ends differently gets its own settings prefix.
            SettingsPrefix = "FfhTable" + tableId.ToString().Last();
        }

        public bool Enabled
        {
            get => _enabled;
            private set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    PropertyChanged(nameof(Enabled));
                }
            }
        }
        public override string FileName
        {
            get => base.FileName; set
            {
                // Enabled is false for the "Disabled" sentinel, for null, and for whitespace. It
                // is set before the base setter stores the name.
                Enabled = DISABLED != value && !string.IsNullOrWhiteSpace(value);
                base.FileName = value;
            }
        }
    }
}
