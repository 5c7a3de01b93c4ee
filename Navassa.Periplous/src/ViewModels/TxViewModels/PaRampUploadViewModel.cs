/*
 * Upload models for the PA rise and fall ramp arrays of ushort values. The fall ramp also tracks
 * whether it has its own file or follows the rise ramp.
 */
using System;
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.ViewModels.TxViewModels
{
    public abstract class PaRampUploadViewModel : ArrayUploadViewModel<ushort>
    {
        protected override string SettingsPrefix { get; }
    }

    public class PaRiseRampUploadViewModel : PaRampUploadViewModel { }

    public class PaFallRampUploadViewModel : PaRampUploadViewModel
    {
        /// <summary>
        /// A file name with this value marks the fall ramp as mirroring the rise ramp.
        /// </summary>
        public const string SYMMETRIC = "Symmetric to Rise Ramp";

        bool _enabled;
        /// <summary>
        /// The setter is private, so the FileName setter is the only thing that drives this value.
        /// </summary>
        public bool Enabled
        {
            get => _enabled;
            private set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    PropertyChanged();
                }
            }
        }

        public override string FileName
        {
            get => base.FileName;
            set
            {
                // Enabled is set before the base name is stored. It is true only for a name that
                // is not blank and is not SYMMETRIC.
                Enabled = !String.IsNullOrWhiteSpace(value) && SYMMETRIC != value;
                base.FileName = value;
            }
        }
    }
}
