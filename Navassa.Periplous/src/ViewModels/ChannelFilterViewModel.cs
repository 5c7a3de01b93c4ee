using System;
using DortaTor.Adrv9001;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// Integer filter upload whose file name selects the filter type.
    /// </summary>
    public class ChannelFilterViewModel : ArrayUploadViewModel<int>
    {
        // the getter of SettingsPrefix is only called from the constructor,
        // no need to define a field for the setter
        protected override string SettingsPrefix { get; }

        protected ChannelFilterModel model { get; }
        public ChannelFilterViewModel(string prefix, ChannelFilterModel _model)
        {
            SettingsPrefix = prefix;
            model = _model;

            // Defaults to the Rx filter by naming the file after that enum member.
            FileName = ChannelFilterType.EnabledDefaultFilter.ToString();
        }

        public override string FileName
        {
            get => base.FileName;
            set
            {
                // A name that is not an enum member, such as a real file name, marks the filter
                // Custom.
                if (!Enum.TryParse(value, out ChannelFilterType type))
                    type = ChannelFilterType.Custom;
                model.Type = type;
                base.FileName = value;
            }
        }
    }
}
