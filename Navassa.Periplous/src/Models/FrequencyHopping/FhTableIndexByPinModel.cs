/*
 * Turns a sequence of frequency-hopping table indices, chosen through one child view model, into
 * the number of GPIO pins needed to select them, across up to six pin features. Each Selection
 * change lands in TableIndices, which together with Enabled triggers assignNumberOfPins. The
 * resulting count goes to the base model and into the parent struct's numTableIndexPins.
 */
using System;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using System.Linq;

namespace Navassa.Periplous.Models.FrequencyHopping
{
    public class FhTableIndexByPinModel :
        NavassaGpioFeatureArrayModel<FhTableIndexByPinModel>,
        IModelSubscriber<TableIndexViewModel>
    {
        /// <summary>
        /// 63 is 2^6 − 1, the largest index that the six pin features below can encode.
        /// </summary>
        public const int MAX_TABLE_INDEX = 63;

        public const string TABLE_INDEX_PIN_1 = "TABLE_INDEX_PIN_1";
        public const string TABLE_INDEX_PIN_2 = "TABLE_INDEX_PIN_2";
        public const string TABLE_INDEX_PIN_3 = "TABLE_INDEX_PIN_3";
        public const string TABLE_INDEX_PIN_4 = "TABLE_INDEX_PIN_4";
        public const string TABLE_INDEX_PIN_5 = "TABLE_INDEX_PIN_5";
        public const string TABLE_INDEX_PIN_6 = "TABLE_INDEX_PIN_6";

        public TableIndexViewModel IndexSequenceViewModel { get; }

        private FrequencyHoppingModel parent { get; }
        protected override string SettingsPrefix { get; }

        public FhTableIndexByPinModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel,
            FrequencyHoppingModel _parent, string parentPrefix) :
            base(deviceModel.DigitalGpioAssignmentsViewModel, 0, true)
        {
            parent = _parent;
            SettingsPrefix = parentPrefix + ".TableIndexByPin";
            IndexSequenceViewModel = new TableIndexViewModel(SettingsPrefix + ".TableIndexSequence");
            IndexSequenceViewModel.AddSubscriber(this);
            AddChild(IndexSequenceViewModel);
        }

        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                base.Enabled = value;
                assignNumberOfPins();
            }
        }

        public override int NumberOfMandatoryPins
        {
            get => base.NumberOfMandatoryPins;
            protected set
            {
                // If this runs before the constructor assigns parent, the count only reaches the
                // base and is not written to the struct.
                if (null != parent) parent.Struct.numTableIndexPins = (byte)value;
                base.NumberOfMandatoryPins = value;
            }
        }

        private uint[] _tableIndices { get; set; } = new uint[0];

        public uint[] TableIndices
        {
            get => _tableIndices;
            set
            {
                // Null or empty input clears to an empty array and always raises the change;
                // otherwise a change is raised only for a different sequence. The pin count is
                // recomputed either way.
                if (null == value || 0 == value.Length)
                {
                    _tableIndices = new uint[0];
                    PropertyChanged(nameof(TableIndices));
                }

                else if (false == _tableIndices.SequenceEqual(value))
                {
                    _tableIndices = value;
                    PropertyChanged(nameof(TableIndices));
                }

                assignNumberOfPins();
            }
        }

        private void assignNumberOfPins()
        {
            // A largest index of 63 gives ceil(log2 64) = 6 pins, 4 gives ceil(log2 5) = 3, and 0
            // gives 0; a disabled model or an empty sequence needs none. The count notification is
            // raised every time.
            if (false == Enabled || 0 == TableIndices.Length) NumberOfMandatoryPins = 0;

            else
                NumberOfMandatoryPins =
                    (int)Math.Ceiling(Math.Log(TableIndices.Max() + 1, 2));

            PropertyChanged(nameof(NumberOfMandatoryPins));
        }

        public override string[] GpioFeatures => new[]
        {
            TABLE_INDEX_PIN_1, TABLE_INDEX_PIN_2, TABLE_INDEX_PIN_3,
            TABLE_INDEX_PIN_4, TABLE_INDEX_PIN_5, TABLE_INDEX_PIN_6
        };

        public void NotifyPropertyChanged(TableIndexViewModel model, string propertyName)
        {
            if (nameof(TableIndexViewModel.Selection) == propertyName) TableIndices = model.Selection;
        }
    }
}
