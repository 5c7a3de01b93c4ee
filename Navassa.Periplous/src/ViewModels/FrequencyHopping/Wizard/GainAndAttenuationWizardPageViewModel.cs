/*
 * Blocks the wizard from advancing until the gain-by-pin setup is usable. The page subscribes to
 * both `FhGainSetupByPinModel` instances and re-checks their tables on every property change. When
 * the model's `GainSetupByPin` is on, `Next` leads to the gain sequence page; otherwise it leads
 * to the NCO page.
 */
using System;
using System.Linq;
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
using Navassa.Periplous.Models.FrequencyHopping;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class GainAndAttenuationWizardPageViewModel : WizardPageViewModel, IModelSubscriber<FhGainSetupByPinModel>
    {
        public FrequencyHoppingModel FhModel { get; }

        public GainAndAttenuationWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".GainAndAttenuation")
        {
            // `AllowAdvance` starts false and is recomputed only in `NotifyPropertyChanged`. The
            // page therefore stays locked until one of the two gain models reports a change.
            AllowAdvance = false; AllowRetreat = true;
            FhModel = model;

            FhModel.GainSetupByPinModel1.AddSubscriber(this);
            FhModel.GainSetupByPinModel2.AddSubscriber(this);
        }

        public override Type Next()
        {
            if (FhModel.GainSetupByPin)
                return typeof(GainAndAttenuationSequenceWizardPageViewModel);
            else
                return typeof(NcoOnlyWizardPageViewModel);
        }

        public override Type Previous()
        {
            if (FhModel.DynamicTableLoad)
                return typeof(NumberHopsDynamicWizardPageViewModel);
            else
                return typeof(ConceptOverviewWizardPageViewModel);
        }

        public void NotifyPropertyChanged(FhGainSetupByPinModel model, string propertyName)
        {
            if (FhModel.GainSetupByPin)
            {
                // Both models are checked whichever one raised the notification, so the verdict
                // always covers the whole setup.
                foreach (var m in new[] { FhModel.GainSetupByPinModel1, FhModel.GainSetupByPinModel2 })
                {
                    if (m.Enabled)
                    {
                        // `TrueForAll` is true on an empty list, so an empty table blocks just
                        // like an all-zero one. For example, an Rx gain table of {0, 0, 0} on an
                        // enabled model keeps the page locked.
                        if (m.RxGainTable.ToList().TrueForAll(x => x == 0) || m.TxAttenTable.ToList().TrueForAll(x => 0 == x))
                        {
                            AllowAdvance = false;
                            return;
                        }
                    }

                }
                // Reached only when every enabled model has a nonzero entry in both its Rx gain
                // and Tx attenuation tables.
                AllowAdvance = true;
            }
            else // NA
            {
                // With gain setup by pin off, the tables are irrelevant and advancing is always
                // allowed.
                AllowAdvance = true;
            }
        }
    }
}
