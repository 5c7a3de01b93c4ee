using DortaTor.Argo.Models;

namespace DortaTor.Argo.ViewModels
{
    /// <summary>
    /// A file chosen for upload and what was parsed from it. The file name is the session setting;
    /// the control that parses the file (FileUploadComboBox) fills Selection again when the name is
    /// loaded. Every instance is listed in FileUploads, so the plugin can copy the files it uses.
    /// </summary>
    public abstract class FileUploadViewModel<T> : AbstractModel<FileUploadViewModel<T>>, IFileUploadViewModel
    {
        protected FileUploadViewModel()
        {
            FileUploads.Add(this);
        }

        public virtual string FileName
        {
            get => _fileName;
            set
            {
                if (_fileName != value)
                {
                    _fileName = value;
                    PropertyChanged(nameof(FileName));
                }
            }
        }
        private string _fileName;

        [TaxidiIgnore]
        public virtual T Selection
        {
            get => _selection;
            set
            {
                bool changed = (null == _selection) != (null == value)
                    || (null != value && !innerEquals(_selection, value));
                _selection = value;
                if (changed)
                    PropertyChanged(nameof(Selection));
            }
        }
        private T _selection;

        /// <summary>
        /// Whether two parsed files hold the same data; both are never null here.
        /// </summary>
        protected virtual bool innerEquals(T x, T y) => Equals(x, y);
    }
}
