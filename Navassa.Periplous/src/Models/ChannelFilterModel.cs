/*
 * Holds the channel filter choice for one profile of an Rx channel and keeps its 128 filter
 * coefficients in step with the chosen filter type and with the file selection in the child
 * ChannelFilterViewModel, to which it subscribes. Choosing the LTE ensemble type loads
 * coefficients that were read from a CSV file at construction. Choosing the custom file type takes
 * coefficients from the view model whenever its file name or selection changes.
 */
using DortaTor.Adrv9001;
using DortaTor.Adrv9001.Rosetta;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using System;
using System.IO;
using System.Linq;

namespace Navassa.Periplous.Models
{
    public class ChannelFilterModel : AbstractPortSpecificModel<ChannelFilterModel>, IModelSubscriber<ChannelFilterViewModel>
    {
        protected override string SettingsPrefix { get; }

        public ChannelFilterViewModel ViewModel { get; }
        public byte ProfileIndex { get; }

        int[] LtePfir { get; }
        public ChannelFilterModel(string parentPrefix, common_ChannelNumber_e channel, byte profileIndex) : base(channel, common_Port_e.RX)
        {
            SettingsPrefix = parentPrefix + $".ChannelFilter{profileIndex}";
            ProfileIndex = profileIndex;
            // The path is relative to the working directory. If the file is missing, LtePfir stays
            // null, and a later null assignment to FilterCoefficients is ignored, so the
            // coefficients stay unchanged. Each comma-separated entry goes through int.Parse,
            // which throws on any non-integer text.
            if (File.Exists("Examples/PFIRs/LTE_PFIR.csv"))
                LtePfir = File.ReadAllText("Examples/PFIRs/LTE_PFIR.csv").Split(',').Select((string s) => { return int.Parse(s); }).ToArray();
            ViewModel = new ChannelFilterViewModel(SettingsPrefix,this);
            AddChild(ViewModel);
            ViewModel.AddSubscriber(this);
        } 
        public ChannelFilterType Type
        {
            get => _type; set
            {
                if (_type != value)
                {
                    _type = value;
                    // Profile index 0 never receives the LTE coefficients. The coefficients are
                    // assigned before the Type notification, so subscribers see the coefficient
                    // change first.
                    if((ChannelFilterType.Ensemble_LTE == value) && 0 < ProfileIndex)
                    {
                        FilterCoefficients = LtePfir;
                    }
                    PropertyChanged(nameof(Type));
                }
            }
        }
        ChannelFilterType _type { get; set; }
        [TaxidiIgnore]
        public double[] FrequencyResponse { get; set; }
        public const string FILTER_COEFFICIENTS = nameof(FilterCoefficients);
        int[] _filterCoefficients { get; set; } = new int[128];
        [TaxidiIgnore]
        public int[] FilterCoefficients
        {
            get => _filterCoefficients;
            set
            {
                if (value == null) return;
                // Any array that is not exactly 128 entries long is rejected without notice.
                if (128 != value.Length) return;
                if (_filterCoefficients == null)
                {
                    _filterCoefficients = value;
                    PropertyChanged(FILTER_COEFFICIENTS);
                }
                bool identical = true;
                // The comparison is element by element, so assigning a new array with the same
                // contents raises no notification; a changed array is stored by reference, not
                // copied.
                for (int i = 0; i < value.Length; ++i) identical &= (value[i] == _filterCoefficients[i]);
                if (identical) return;

                _filterCoefficients = value;
                PropertyChanged(FILTER_COEFFICIENTS);
            }
        }
        public void NotifyPropertyChanged(ChannelFilterViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(ChannelFilterViewModel.FileName):
                case nameof(ChannelFilterViewModel.Selection):
                    // File changes are applied only while the custom file type is selected; under
                    // any other type they are ignored.
                    if (ChannelFilterType.CustomPFIRFile == Type)
                    {
                        FilterCoefficients = model.Selection;
                    }
                    break;
                default: break;
            }
        }
    }
}
