// Stands in for Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog (Windows API Code Pack,
// Windows shell only): the members Argo calls, shown through WinForms' FolderBrowserDialog or
// OpenFileDialog.
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public class CommonOpenFileDialog
    {
        /// <summary>True to choose a folder rather than a file.</summary>
        public bool IsFolderPicker { get; set; }

        public string InitialDirectory { get; set; }

        /// <summary>The chosen folder or file once ShowDialog returned Ok.</summary>
        public string FileName { get; set; }

        public CommonFileDialogResult ShowDialog()
        {
            if (IsFolderPicker)
            {
                using (var dialog = new FolderBrowserDialog { SelectedPath = InitialDirectory ?? string.Empty, ShowNewFolderButton = true })
                {
                    if (DialogResult.OK != dialog.ShowDialog())
                        return CommonFileDialogResult.Cancel;
                    FileName = dialog.SelectedPath;
                    return CommonFileDialogResult.Ok;
                }
            }

            using (var dialog = new OpenFileDialog { InitialDirectory = InitialDirectory ?? string.Empty, FileName = FileName ?? string.Empty })
            {
                if (DialogResult.OK != dialog.ShowDialog())
                    return CommonFileDialogResult.Cancel;
                FileName = dialog.FileName;
                return CommonFileDialogResult.Ok;
            }
        }
    }
}
