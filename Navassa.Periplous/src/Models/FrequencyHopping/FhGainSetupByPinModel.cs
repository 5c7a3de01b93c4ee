/*
 * Holds one channel's frequency-hopping gain setup driven by GPIO pins and writes it into that
 * channel's element of the parent's gainSetupByPinConfig array. Three child table view models push
 * their Selection into RxGainTable, TxAttenTable and TableIndices through the
 * NotifyPropertyChanged handlers. The channel model's ChannelEnabled feeds Enabled. Whenever
 * Enabled or TableIndices changes, assignNumberOfPins recomputes how many index pins the largest
 * table index needs. The NumberOfMandatoryPins setter then copies that count into the struct's
 * numGainCtrlPins, and disabling relabels all three children as Disabled.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using System;
using System.Linq;

namespace Navassa.Periplous.Models.FrequencyHopping
{
    public class FhGainSetupByPinModel :
        NavassaGpioFeatureArrayModel<FhGainSetupByPinModel>,
        IModelSubscriber<ChannelModel>,
        IModelSubscriber<RxGainIndexViewModel>,
        IModelSubscriber<TxAttenIndexViewModel>,
        IModelSubscriber<TableIndexViewModel>

    {
        public const string GAIN_ATTEN_INDEX_PIN_1 = "GAIN_ATTEN_INDEX_PIN_1";
        public const string GAIN_ATTEN_INDEX_PIN_2 = "GAIN_ATTEN_INDEX_PIN_2";
        public const string GAIN_ATTEN_INDEX_PIN_3 = "GAIN_ATTEN_INDEX_PIN_3";

        protected override string SettingsPrefix { get; }

        public adrv9001_FhGainSetupByPinCfg_t Struct { get; }

        public RxGainIndexViewModel RxGainIndexViewModel { get; }

        public TxAttenIndexViewModel TxAttenIndexViewModel { get; }

        public TableIndexViewModel GainAttenIndexViewModel { get; }

        public uint Index { get; }

        private FrequencyHoppingModel Parent { get; }

        public FhGainSetupByPinModel(NavassaDeviceModel deviceModel, FrequencyHoppingModel parent, ChannelModel channelModel, string parentPrefix) :
            base(deviceModel.DigitalGpioAssignmentsViewModel, 0, true)
        {
            Index = channelModel.ChannelIndex;

            // ChannelIndex is 1-based here, so channel 1 reads element 0 of gainSetupByPinConfig
            // and channel 2 reads element 1.
            Struct = parent.Struct.gainSetupByPinConfig[channelModel.ChannelIndex - 1];
            SettingsPrefix = parentPrefix + ".GainSetupByPin" + channelModel.ChannelIndex;

            Parent = parent;

            RxGainIndexViewModel = new RxGainIndexViewModel(SettingsPrefix + ".GainTable");
            TxAttenIndexViewModel = new TxAttenIndexViewModel(SettingsPrefix + ".AttenTable");
            GainAttenIndexViewModel = new TableIndexViewModel(SettingsPrefix + ".GainAttenIndex");

            // This runs after Struct is assigned and before the children are attached, so the
            // Enabled setter labels the three children Disabled. With TableIndices still empty, it
            // also sets the pin count and numGainCtrlPins to 0.
            Enabled = false;

            AddChild(RxGainIndexViewModel);
            AddChild(TxAttenIndexViewModel);
            AddChild(GainAttenIndexViewModel);

            // Selection changes on each child come back through the matching typed
            // NotifyPropertyChanged overload below.
            RxGainIndexViewModel.AddSubscriber<RxGainIndexViewModel>(this);
            TxAttenIndexViewModel.AddSubscriber<TxAttenIndexViewModel>(this);
            GainAttenIndexViewModel.AddSubscriber<TableIndexViewModel>(this);

            channelModel.AddSubscriber(this);
        }

        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                base.Enabled = value;

                // Only disabling relabels the children; enabling leaves their FileName as it was.
                if (!value)
                {
                    RxGainIndexViewModel.FileName = "Disabled";
                    TxAttenIndexViewModel.FileName = "Disabled";
                    GainAttenIndexViewModel.FileName = "Disabled";
                }

                // The pin count is recomputed on both transitions, because a disabled model needs
                // no pins whatever its table indices are.
                assignNumberOfPins();
            }
        }

        [TaxidiIgnore]
        public byte[] RxGainTable
        {
            get => Struct.rxGainTable;
            set
            {
                // A null table becomes eight zero entries and always raises the change, while
                // numRxGainTableEntries keeps its previous value.
                if (null == value)
                {
                    Struct.rxGainTable = new byte[8];
                    PropertyChanged(nameof(RxGainTable));
                }

                else if (false == Struct.rxGainTable.SequenceEqual(value))
                {
                    // The caller's array is stored as given and its length becomes the entry
                    // count; an equal sequence raises nothing.
                    Struct.rxGainTable = value;
                    Struct.numRxGainTableEntries = (byte)value.Length;

                    PropertyChanged(nameof(RxGainTable));
                }
            }
        }

        [TaxidiIgnore]
        public double[] TxAttenTable
        {
            // The struct keeps attenuation as integers in thousandths, so a stored 1500 reads back
            // as 1.5.
            get => Struct.txAttenTable.Select(x => 1.0*x/1000.0).ToArray();

            set
            {
                if (null == value)
                {
                    Struct.txAttenTable = new ushort[8];
                    PropertyChanged(nameof(TxAttenTable));
                }

                else
                {
                    // Values are converted to the stored form before comparing: 1.5 becomes 1500
                    // and 1.0001 rounds to 1000. An edit that rounds to the same integers
                    // therefore raises nothing.
                    var y = value.Select(x => (ushort)System.Math.Round(1000.0 * x)).ToArray();

                    if (false == Struct.txAttenTable.SequenceEqual(y))
                    {
                        Struct.txAttenTable = y;
                        Struct.numTxAttenTableEntries = (byte)value.Length;

                        PropertyChanged(nameof(TxAttenTable));
                    }
                }
            }
        }

        private uint[] _tableIndices { get; set; } = new uint[0];
        [TaxidiIgnore]
        public uint[] TableIndices
        {
            get => _tableIndices;
            set
            {
                // Null and empty both clear to an empty array and always raise the change, even
                // when the indices were already empty.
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

		public override int NumberOfMandatoryPins
		{
			get { return base.NumberOfMandatoryPins; }
			protected set
			{
				// Struct is still null if this runs before the constructor assigns it, so the copy
				// into the struct is skipped then.
				if (null != Struct)
				{
					Struct.numGainCtrlPins = (byte)value;
				}

				base.NumberOfMandatoryPins = value;
			}
		}

		/// <summary>
		/// The pin count is the number of binary digits needed for the largest selected index,
		/// ceil(log2(max + 1)). A largest index of 5 gives log2(6) ≈ 2.58, so 3 pins; 3 gives
		/// exactly 2, and 0 gives 0. A disabled model or an empty selection needs none.
		/// </summary>
		private void assignNumberOfPins()
        {
            if (false == Enabled || 0 == TableIndices.Length)
            {
                NumberOfMandatoryPins = 0;
            }

            else
            {
				int tableLimit = (int) (TableIndices?.Max() ?? 0);
				NumberOfMandatoryPins = (int)Math.Ceiling(Math.Log(tableLimit + 1, 2));
            }

            // The notification is raised on every call, even when the count is unchanged.
            PropertyChanged(nameof(NumberOfMandatoryPins));
        }

        public override string[] GpioFeatures => new[]
        {
            GAIN_ATTEN_INDEX_PIN_1, GAIN_ATTEN_INDEX_PIN_2, GAIN_ATTEN_INDEX_PIN_3
        };

        public void NotifyPropertyChanged(RxGainIndexViewModel model, string propertyName)
        {
            if (nameof(RxGainIndexViewModel.Selection) == propertyName)
            {
                RxGainTable = model.Selection;
            }
        }

        public void NotifyPropertyChanged(TxAttenIndexViewModel model, string propertyName)
        {
            if (nameof(TxAttenIndexViewModel.Selection) == propertyName)
            {
                TxAttenTable = model.Selection;
            }
        }

        public void NotifyPropertyChanged(TableIndexViewModel model, string propertyName)
        {
            if (nameof(TableIndexViewModel.Selection) == propertyName)
            {
                TableIndices = model.Selection;
            }
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            if (nameof(ChannelModel.ChannelEnabled) == propertyName)
            {
                // Enabled follows the channel only while the parent's GainSetupByPin is set, and
                // this handler re-evaluates it only when ChannelEnabled changes.
                Enabled = Parent.GainSetupByPin && model.ChannelEnabled;
            }
        }
    }
}
