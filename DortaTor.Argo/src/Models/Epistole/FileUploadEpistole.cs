/*
 * A signal model whose samples come from outside through the write-only InterleavedDataSetter, and
 * which can transmit only once a non-empty collection has been assigned. The constructor builds
 * the file-upload editor, passes it the settings, port model and this instance, then labels the
 * view model.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.Epistole;
using DortaTor.Argo.Utilities;
using System;
using System.Collections.Generic;
using DortaTor.Argo.ViewModels.Epistole;

namespace DortaTor.Argo.Models.Epistole
{
    public class FileUploadEpistole : AbstractEpistoleModel<FileUploadEpistole>
    {
        /// <summary>
        /// Transmission requires at least one sample; this is false if InterleavedData was never
        /// assigned.
        /// </summary>
        public override bool IsStateValidToTransmit => 0 < InterleavedData?.Count;

        /// <summary>
        /// Each assignment goes through the base setter, which ignores null and otherwise stores
        /// the samples and raises InterleavedData notification.
        /// </summary>
        public IReadOnlyCollection<int> InterleavedDataSetter { set { InterleavedData = value; } }

        public FileUploadEpistole(PeriplousSettingsManager userSettings, IPortModel portModel, string parentPrefix)
            : base(parentPrefix)
        {
            ShortFormEditor = new FileUploadShortFormEditor();
            (ShortFormEditor as FileUploadShortFormEditor).SetModel(userSettings, portModel, this);
            ViewModel = new EpistoleViewModel()
            {
                Label = "File Upload",
                Object = this
            };
        }
    }
}
