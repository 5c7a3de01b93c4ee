/*
 * Lets the user choose how the hop table index advances and how hop tables are selected, then
 * commits those choices to the shared `FrequencyHoppingModel` when the wizard advances. The public
 * arrays supply labelled choices for the page's selectors. The two strategy properties only hold
 * the page's own state; nothing reaches the model until `Next` runs. `Next` also picks the
 * following page from what it has just written. `Previous` returns to the dual hop page or the
 * timing page, depending on the model's `DualHopEnabled`.
 */
using System;
using DortaTor.EvalClient.Fpga9001.Device;
using DortaTor.EvalClient;
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Shared.FftAnalysis;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using DortaTor.Adrv9001.TiDi;
using Raldaren.VectorGeneration;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.FrequencyHopping;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class ConceptOverviewWizardPageViewModel : WizardPageViewModel
    {
        FrequencyHoppingModel model { get; }
        /// <summary>
        /// All four carrier frequency strategies, paired with the labels shown to the user.
        /// </summary>
        public EnumViewModel<CarrierFrequencyStrategies>[] AllCarrierFrequencyStrategies =
        {
            new EnumViewModel<CarrierFrequencyStrategies>
            {
                Enum = CarrierFrequencyStrategies.PingPong,
                Label = "Ping Pong"
            },
            new EnumViewModel<CarrierFrequencyStrategies>
            {
                Enum = CarrierFrequencyStrategies.Loop,
                Label = "Loop"
            },
            new EnumViewModel<CarrierFrequencyStrategies>
            {
                Enum = CarrierFrequencyStrategies.ByPin,
                Label = "Table Index by Pin"
            },
            new EnumViewModel<CarrierFrequencyStrategies>
            {
                Enum = CarrierFrequencyStrategies.Dynamic,
                Label = "Dynamic Hop Table Load"
            }
        };

        /// <summary>
        /// The same choices as `AllCarrierFrequencyStrategies`, minus `ByPin`.
        /// </summary>
        public EnumViewModel<CarrierFrequencyStrategies>[] DualHopSupported =
        {
            new EnumViewModel<CarrierFrequencyStrategies>
            {
                Enum = CarrierFrequencyStrategies.PingPong,
                Label = "Ping Pong"
            },
            new EnumViewModel<CarrierFrequencyStrategies>
            {
                Enum = CarrierFrequencyStrategies.Loop,
                Label = "Loop"
            },
            new EnumViewModel<CarrierFrequencyStrategies>
            {
                Enum = CarrierFrequencyStrategies.Dynamic,
                Label = "Dynamic Hop Table Load"
            }
        };

        /// <summary>
        /// A single-entry list: only a constant table is offered.
        /// </summary>
        public EnumViewModel<TableSelectStrategies>[] ConstantTable =
        {
            new EnumViewModel<TableSelectStrategies>
            {
                Enum = TableSelectStrategies.ConstantTable,
                Label = "Constant Table",
            }
        };

        /// <summary>
        /// A single-entry list: only ping-pong table selection is offered.
        /// </summary>
        public EnumViewModel<TableSelectStrategies>[] PingPong =
        {
            new EnumViewModel<TableSelectStrategies>
            {
                Enum = TableSelectStrategies.PingPong,
                Label = "Ping Pong",
            }
        };

        /// <summary>
        /// Offers either a constant table or selection by pin. Choosing `ByPin` later turns on the
        /// model's table switch pin in `Next`.
        /// </summary>
        public EnumViewModel<TableSelectStrategies>[] ConstantOrBypin =
        {
            new EnumViewModel<TableSelectStrategies>
            {
                Enum = TableSelectStrategies.ConstantTable,
                Label = "Constant Table",
            },
            new EnumViewModel<TableSelectStrategies>
            {
                Enum = TableSelectStrategies.ByPin,
                Label = "Table Select by Pin"
            }
        };

        /// <summary>
        /// The settings prefix is the parent prefix plus ".ConceptOverview", for example
        /// "FrequencyHoppingWizard.ConceptOverview" when `WizardViewModel` builds this page. Both
        /// directions are enabled from the start, because this page does no validation.
        /// </summary>
        public ConceptOverviewWizardPageViewModel(string parentPrefix, FrequencyHoppingModel _model) : base(parentPrefix + ".ConceptOverview")
        {
            model = _model;
            AllowAdvance = true; AllowRetreat = true;
        }

        CarrierFrequencyStrategies _carrierFrequencyStrategy;
        public CarrierFrequencyStrategies CarrierFrequencyStrategy
        {
            get { return _carrierFrequencyStrategy; }
            set
            {
                // Notifies only on a real change, so re-selecting the same strategy raises no
                // event.
                if(_carrierFrequencyStrategy != value)
                {
                    _carrierFrequencyStrategy = value;
                    PropertyChanged(nameof(CarrierFrequencyStrategy));
                }
            }
        }

        TableSelectStrategies _tableSelectStrategy;
        public TableSelectStrategies TableSelectStrategy
        {
            get { return _tableSelectStrategy; }
            set
            {
                // Same change-only notification as `CarrierFrequencyStrategy`.
                if(_tableSelectStrategy != value)
                {
                    _tableSelectStrategy = value;
                    PropertyChanged(nameof(TableSelectStrategy));
                }
            }
        }

        /// <summary>
        /// Commits the page's choices into the model, then returns the type of the next page. Later
        /// pages, such as table upload, read these model values, so skipping this call leaves them
        /// with stale settings.
        /// </summary>
        public override Type Next()
        {
            switch (CarrierFrequencyStrategy)
            {
                // Each static strategy clears `DynamicTableLoad` and sets the matching index
                // control. `Dynamic` sets only the flag and leaves `TableIndexCtrl` as it was.
                case CarrierFrequencyStrategies.Loop:
                    model.DynamicTableLoad = false;
                    model.TableIndexCtrl = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_LOOP;
                    break;
                case CarrierFrequencyStrategies.PingPong:
                    model.DynamicTableLoad = false;
                    model.TableIndexCtrl = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG;
                    break;
                case CarrierFrequencyStrategies.ByPin:
                    model.DynamicTableLoad = false;
                    model.TableIndexCtrl = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_GPIO;
                    break;
                case CarrierFrequencyStrategies.Dynamic:
                    model.DynamicTableLoad = true;
                    break;
            }

            // `ConstantTable` and `PingPong` both disable the switch pin; only `ByPin` enables it.
            // Any other value leaves the pin's state untouched.
            switch (TableSelectStrategy)
            {
                case TableSelectStrategies.ConstantTable:
                case TableSelectStrategies.PingPong:
                    model.TableSelectByPin.SwitchPin.Enabled = false;
                    break;
                case TableSelectStrategies.ByPin:
                    model.TableSelectByPin.SwitchPin.Enabled = true;
                    break;
            }


            // Branches on the model flag just written, not on the local strategy. For example,
            // `Dynamic` sets the flag true and leads to the number-of-hops page.
            if (model.DynamicTableLoad)
                return typeof(NumberHopsDynamicWizardPageViewModel);
            else
                return typeof(GainAndAttenuationWizardPageViewModel);
        }

        /// <summary>
        /// Mirrors `TimingConstraintsWizardPageViewModel.Next`, which routes through the dual hop
        /// page only when the model's `DualHopEnabled` is set.
        /// </summary>
        public override Type Previous()
        {
            if (model.DualHopEnabled)
                return typeof(DualHopWizardPageViewModel);
            else
                return typeof(TimingConstraintsWizardPageViewModel);
        }
    }
}
