/*
 * Models one table switch sequence for frequency hopping: a list of switch values taken from a
 * child view model, plus a single GPIO pin that drives the switch. It listens to both hopping
 * tables so that MayChoose reflects whether both hold entries. When they do not, it labels the
 * sequence with the one enabled table. MayEnable gates the pin's Enabled, and Enabled is true only
 * when the pin is enabled and a non-empty sequence is present.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using System;
using System.Linq;

namespace Navassa.Periplous.Models.FrequencyHopping
{
    public class FhTableSelectByPinModel :
        AbstractModel<FhTableSelectByPinModel>,
        IModelSubscriber<FileUploadViewModel<FfhTableViewModel>>,
        IModelSubscriber<TableIndexViewModel>
    {
        private readonly FrequencyHoppingModel _fhModel;
        private bool _mayEnable;
        private bool _mayChoose;
        protected override string SettingsPrefix { get; }
        public TableIndexViewModel SwitchSequenceViewModel { get; }
        public TableSwitchPinModel SwitchPin { get; }

        public FhTableSelectByPinModel(NavassaDeviceModel deviceModel, FrequencyHoppingModel fhModel,
            int index, string parentPrefix)
        {
            _fhModel = fhModel;
            // The index keeps the settings of separate switch sequences apart; for example, index
            // 1 gives a prefix ending in .TableSwitchSequence1.
            SettingsPrefix = parentPrefix + ".TableSwitchSequence" + index;
            SwitchSequenceViewModel = new TableIndexViewModel(SettingsPrefix);
            SwitchPin = new TableSwitchPinModel(deviceModel, SettingsPrefix);

            SwitchSequenceViewModel.AddSubscriber<TableIndexViewModel>(this);
            // Both tables report through the same handler, which reads both tables from the parent
            // model rather than from the sender.
            fhModel.TableA.AddSubscriber(this);
            fhModel.TableB.AddSubscriber(this);

            AddChild(SwitchSequenceViewModel);
            AddChild(SwitchPin);
        }

        public bool Enabled => SwitchPin.Enabled && 0 != Switches.Length;

        public bool MayEnable
        {
            get => _mayEnable;
            set
            {
                if (_mayEnable != value)
                {
                    _mayEnable = value;
                    // The pin's Enabled changes only when MayEnable actually changes.
                    SwitchPin.Enabled = MayEnable;
                    PropertyChanged(nameof(MayEnable));
                }
            }
        }
        public bool MayChoose
        {
            get => _mayChoose;
            set
            {
                if (_mayChoose != value)
                {
                    _mayChoose = value;
                    PropertyChanged(nameof(MayChoose));
                }
            }
        }

        private uint[] _switches { get; set; } = new uint[0];

        public uint[] Switches
        {
            get => _switches;
            set
            {
                // Null and empty input clear to an empty array and always raise the change; an
                // equal sequence raises nothing.
                if (null == value || 0 == value.Length)
                {
                    _switches = new uint[0];
                    PropertyChanged(nameof(Switches));
                }

                else if (false == _switches.SequenceEqual(value))
                {
                    _switches = value;
                    PropertyChanged(nameof(Switches));
                }
            }
        }

        private void assignMayChoose()
        {
            // This check uses entry counts, while the labelling below uses each table's Enabled
            // flag.
            MayChoose = 0 < _fhModel.TableA.Length && 0 < _fhModel.TableB.Length;
        }

        public void NotifyPropertyChanged(FileUploadViewModel<FfhTableViewModel> model, string propertyName)
        {
            const string TABLE_A_ONLY = "TableAOnly";
            const string TABLE_B_ONLY = "TableBOnly";

            assignMayChoose();

            // The label is set only when exactly one table is enabled; if both or neither are
            // enabled, the previous FileName stays.
            if (false == MayChoose)
            {
                if (_fhModel.TableA.Enabled && false == _fhModel.TableB.Enabled)
                {
                    SwitchSequenceViewModel.FileName = TABLE_A_ONLY;
                }

                if (_fhModel.TableB.Enabled && false == _fhModel.TableA.Enabled)
                {
                    SwitchSequenceViewModel.FileName = TABLE_B_ONLY;
                }
            }
        }

        public void NotifyPropertyChanged(TableIndexViewModel model, string propertyName)
        {
            if (nameof(TableIndexViewModel.Selection) == propertyName) Switches = model.Selection;
        }
    }
}
