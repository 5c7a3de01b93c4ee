/*
 * Lets the user pick a file of integer samples for a file-upload waveform and hands the parsed
 * array to that waveform. SetModel builds a settings view model keyed under the waveform's own
 * prefix, registers it with the combo box and subscribes to it. Whenever a non-null Selection is
 * reported, the array becomes the waveform's interleaved data.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.Epistole;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;

namespace DortaTor.Argo.UserControls.Epistole
{
    /// <summary>
    /// Chooses the file a file-upload waveform sends: integer samples separated by commas, spaces
    /// or line breaks, interleaved I/Q for a complex port.
    /// </summary>
    public class FileUploadShortFormEditor : UserControl, IModelSubscriber<FileUploadViewModel<int[]>>
    {
        private class VectorFileViewModel : ArrayUploadViewModel<int>
        {
            /// <summary>
            /// Set once from the constructor, so each editor keeps its uploads under its own
            /// waveform's prefix.
            /// </summary>
            protected override string SettingsPrefix { get; }

            public VectorFileViewModel(string prefix)
            {
                SettingsPrefix = prefix;
            }
        }

        private class VectorFileComboBox : FileUploadComboBox<int[]>
        {
            public VectorFileComboBox()
                : base("TxVector", "Upload waveform", FileFilters.CSV | FileFilters.TXT, false, new SourcesList()) { }

            /// <summary>
            /// Splits on any mix of the separators and drops empty pieces, so "1, -2\r\n3" gives
            /// {1, -2, 3}. A piece that is not an integer makes int.Parse throw; when the file was
            /// chosen from the drop-down, the combo box catches this and shows an upload notice.
            /// </summary>
            protected override int[] parseFile(string fileContents, FileFilters chosenExtension) =>
                fileContents.Split(new[] { ",", " ", "\t", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => int.Parse(x.Trim()))
                    .ToArray();
        }

        private readonly VectorFileComboBox fileComboBox;
        private FileUploadEpistole epistole;

        public FileUploadShortFormEditor()
        {
            AutoSize = true;
            fileComboBox = new VectorFileComboBox { Dock = DockStyle.Top };
            Controls.Add(fileComboBox);
        }

        public void SetModel(PeriplousSettingsManager userSettings, IPortModel portModel, FileUploadEpistole _epistole)
        {
            epistole = _epistole;
            var viewModel = new VectorFileViewModel(epistole.PrefixedProperty("FileUpload"));
            fileComboBox.RegisterPlugin(userSettings, viewModel);
            viewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(FileUploadViewModel<int[]> model, string propertyName)
        {
            // A null Selection is skipped, so the waveform keeps the last data it was given.
            if (nameof(model.Selection) == propertyName && null != model.Selection)
                epistole.InterleavedDataSetter = model.Selection;
        }
    }
}
