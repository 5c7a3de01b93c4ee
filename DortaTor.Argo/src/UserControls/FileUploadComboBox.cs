using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// A drop-down of the fixed sources, the files uploaded so far and an upload entry. Choosing
    /// the upload entry opens a file dialog; the file is read and parsed by the subclass, and the
    /// model gets the file name and the parsed data. A null parse result rejects the file. A file
    /// name set on the model from elsewhere (a loaded session) is parsed from disk. Bound to
    /// "set/get [model].FileName [file or source ID]".
    /// </summary>
    public abstract class FileUploadComboBox<T> : ComboBox, IModelSubscriber<FileUploadViewModel<T>>
    {
        private class Item
        {
            public string ID;
            public string Display;
            public bool IsUpload;
            public override string ToString() => Display;
        }

        protected string category { get; }
        protected string uploadText { get; }
        protected FileFilters fileFilters { get; }
        /// <summary>
        /// Rebuild the list each time it drops down, for subclasses whose filesUploaded() also
        /// lists another control's files.
        /// </summary>
        protected bool refreshOnDropDown { get; }
        protected SourcesList sources { get; }

        /// <summary>
        /// Files read so far and what they parsed to, by full path.
        /// </summary>
        protected Dictionary<string, T> parsedFiles { get; } = new Dictionary<string, T>();

        protected FileUploadViewModel<T> model { get; private set; }
        protected PeriplousSettingsManager userSettings { get; private set; }

        private SetterTransaction Set { get; set; }
        private GetterTransaction Get { get; set; }

        /// <summary>
        /// A plain upload of CSV or text files, with no fixed sources.
        /// </summary>
        public FileUploadComboBox()
            : this(null, "Upload file", FileFilters.CSV | FileFilters.TXT, false, new SourcesList()) { }

        public FileUploadComboBox(string category, string uploadText, FileFilters fileFilters, bool refreshOnDropDown, SourcesList sources)
        {
            this.category = category ?? GetType().Name;
            this.uploadText = uploadText;
            this.fileFilters = fileFilters;
            this.refreshOnDropDown = refreshOnDropDown;
            this.sources = sources ?? new SourcesList();
            DropDownStyle = ComboBoxStyle.DropDownList;
            rebuildItems();
        }

        /// <summary>
        /// Parses the file's text; null rejects the file.
        /// </summary>
        protected abstract T parseFile(string fileContents, FileFilters chosenExtension);

        /// <summary>
        /// The uploaded files listed after the fixed sources.
        /// </summary>
        protected virtual IEnumerable<string> filesUploaded() => parsedFiles.Keys;

        public virtual void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<T> model)
        {
            this.userSettings = userSettings;
            this.model = model;

            string property = model.PrefixedProperty(nameof(model.FileName));
            Set = new SetterTransaction(choose, property);
            Get = new GetterTransaction(() => model.FileName ?? string.Empty, property);

            SelectionChangeCommitted += (sender, e) => onSelectionCommitted();
            if (refreshOnDropDown)
                DropDown += (sender, e) => showModel();

            model.AddSubscriber(this);
        }

        private void onSelectionCommitted()
        {
            if (!(SelectedItem is Item item))
                return;

            string file = item.ID;
            if (item.IsUpload)
            {
                using (var dialog = new OpenFileDialog())
                {
                    dialog.Filter = FileFilterViewModel.GetFilter(fileFilters);
                    dialog.InitialDirectory = userSettings.ReadDirectorySetting($"{category}Directory");
                    if (DialogResult.OK != dialog.ShowDialog())
                    {
                        showModel();
                        return;
                    }
                    file = dialog.FileName;
                    userSettings.WriteDirectorySetting($"{category}Directory", Path.GetDirectoryName(file));
                    // An upload always reads the file again, in case it changed.
                    parsedFiles.Remove(file);
                }
            }

            try
            {
                Set.Invoke(file);
            }
            catch (Exception ex)
            {
                SuppressableNoticeControl.TryCreate(userSettings, uploadText, $"{category}UploadError", (ex.InnerException ?? ex).Message);
                showModel();
            }
        }

        /// <summary>
        /// Points the model at a fixed source or a file; a file that does not parse leaves the
        /// model as it was.
        /// </summary>
        private void choose(string file)
        {
            if (sources.Any(source => source.ID == file))
            {
                model.Selection = default(T);
                model.FileName = file;
                return;
            }

            T parsed = parse(file);
            if (null == parsed)
            {
                showModel();
                return;
            }
            model.Selection = parsed;
            model.FileName = file;
        }

        private T parse(string file)
        {
            if (parsedFiles.TryGetValue(file, out T known))
                return known;

            if (!FileFilterViewModel.TryParseExtension(Path.GetExtension(file), out FileFilters extension))
                extension = fileFilters;
            T parsed = parseFile(File.ReadAllText(file), extension);
            if (null != parsed)
                parsedFiles[file] = parsed;
            return parsed;
        }

        public void NotifyPropertyChanged(FileUploadViewModel<T> model, string propertyName)
        {
            if (nameof(model.FileName) != propertyName)
                return;

            // A name loaded from a session: read the file so the model has its data again.
            string file = model.FileName;
            if (!string.IsNullOrEmpty(file) && !sources.Any(source => source.ID == file) && !parsedFiles.ContainsKey(file) && File.Exists(file))
            {
                T parsed = parse(file);
                if (null != parsed)
                    model.Selection = parsed;
            }

            showModel();
        }

        private void showModel()
        {
            ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
            {
                rebuildItems();
                SelectedItem = Items.Cast<Item>().FirstOrDefault(item => !item.IsUpload && item.ID == model?.FileName);
            }));
        }

        private void rebuildItems()
        {
            Items.Clear();
            foreach (ISource source in sources)
                Items.Add(new Item { ID = source.ID, Display = source.DisplayName });
            foreach (string file in filesUploaded().Where(file => !sources.Any(source => source.ID == file)).ToList())
                Items.Add(new Item { ID = file, Display = Path.GetFileName(file) });
            if (null != model?.FileName && !Items.Cast<Item>().Any(item => item.ID == model.FileName))
                Items.Add(new Item { ID = model.FileName, Display = Path.GetFileName(model.FileName) });
            Items.Add(new Item { Display = uploadText, IsUpload = true });
        }
    }
}
