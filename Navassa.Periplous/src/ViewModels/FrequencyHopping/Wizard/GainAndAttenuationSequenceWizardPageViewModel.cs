/*
 * Wizard page that blocks advancing until the gain-by-pin setup is complete. It subscribes to both
 * gain-setup-by-pin models, and any property change on either one recomputes AllowAdvance. Next
 * leads to the NCO-only page, and Previous to the gain and attenuation page.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.FrequencyHopping;
using System;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class GainAndAttenuationSequenceWizardPageViewModel : WizardPageViewModel, IModelSubscriber<FhGainSetupByPinModel>
    {
        public FrequencyHoppingModel FhModel { get; }

        public GainAndAttenuationSequenceWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".GainAndAttenuationSequence")
        {
            // Advancing stays blocked until the first notification arrives, even when gain setup
            // by pin is off.
            AllowAdvance = false;
            AllowRetreat = true;

            FhModel = model;
            FhModel.GainSetupByPinModel1.AddSubscriber(this);
            FhModel.GainSetupByPinModel2.AddSubscriber(this);
        }

        public override Type Next()
        {
            return typeof(NcoOnlyWizardPageViewModel);
        }
        public override Type Previous()
        {
            return typeof(GainAndAttenuationWizardPageViewModel);
        }

        public void NotifyPropertyChanged(FhGainSetupByPinModel model, string propertyName)
        {
            // With gain setup by pin off, the per-model table indices do not matter.
            if (!FhModel.GainSetupByPin)
            {
                AllowAdvance = true;
                return;
            }

            // Disabled models are skipped. Example: if model 1 is enabled with no table indices,
            // advancing is blocked whatever model 2 holds.
            foreach (var gspModel in new[] { FhModel.GainSetupByPinModel1, FhModel.GainSetupByPinModel2 })
                if (gspModel.Enabled)
                    if (gspModel.TableIndices.Length == 0)
                    {
                        AllowAdvance = false;
                        return;
                    }

            AllowAdvance = true;
        }
    }
}
