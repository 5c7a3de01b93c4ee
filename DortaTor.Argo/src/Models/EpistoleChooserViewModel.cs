using System.Collections.Generic;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels.Epistole;

namespace DortaTor.Argo.Models
{
    /// <summary>
    /// The waveforms a Tx port can send and the one chosen. Its InterleavedData is the chosen
    /// waveform's; subscribers hear of it when the choice changes or the chosen waveform is
    /// rebuilt. The plugin fills Epistoles and subscribes this model to each epistole.
    /// </summary>
    public class EpistoleChooserViewModel : AbstractModel<EpistoleChooserViewModel>, IModelSubscriber<IEpistole>
    {
        protected override string SettingsPrefix { get; }

        public List<EpistoleViewModel> Epistoles { get; } = new List<EpistoleViewModel>();

        public EpistoleChooserViewModel(string parentPrefix)
        {
            SettingsPrefix = parentPrefix;
        }

        public IEpistole SelectedEpistole
        {
            get => _selectedEpistole;
            set
            {
                if (_selectedEpistole != value)
                {
                    _selectedEpistole = value;
                    PropertyChanged();
                    PropertyChanged(nameof(InterleavedData));
                }
            }
        }
        private IEpistole _selectedEpistole;

        public IReadOnlyCollection<int> InterleavedData => SelectedEpistole?.InterleavedData;

        public void NotifyPropertyChanged(IEpistole model, string propertyName)
        {
            if (nameof(IEpistole.InterleavedData) == propertyName && model == SelectedEpistole)
                PropertyChanged(nameof(InterleavedData));
        }
    }
}
