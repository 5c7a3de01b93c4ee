/*
 * Wizard page for the zero-IF choice. It subscribes to the shared model so a change to the model's
 * `ZeroIf` is copied into the page. `Next` writes the page value back to the model and moves on to
 * the NCO change-by-pin page. `Previous` returns to whichever gain page the model's
 * `GainSetupByPin` selects.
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
using Navassa.Periplous.Models.FrequencyHopping;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class NcoOnlyWizardPageViewModel : WizardPageViewModel, IModelSubscriber<FrequencyHoppingModel>
    {
        public FrequencyHoppingModel Model { get; }

        public NcoOnlyWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".NcoOnly")
        {
            Model = model;

            AllowAdvance = true; AllowRetreat = true;

            // The subscription is what keeps the page's `ZeroIf` in step with the model after
            // construction.
            Model.AddSubscriber(this);
        }

        public override Type Next()
        {
            // Only `Next` commits the value. `Previous` does not, so an edit made here is lost
            // from the model when the user retreats.
            Model.ZeroIf = ZeroIf;

            return typeof(NcoChangeByPinWizardPageViewModel);
        }

        public override Type Previous()
        {
            // Mirrors `GainAndAttenuationWizardPageViewModel.Next`, so retreating returns to the
            // page the user came from.
            if (Model.GainSetupByPin)
                return typeof(GainAndAttenuationSequenceWizardPageViewModel);
            else
                return typeof(GainAndAttenuationWizardPageViewModel);
        }

        private bool _zeroIf;
        public bool ZeroIf
        {
            get { return _zeroIf; }
            set
            {
                if (ZeroIf != value)
                {
                    _zeroIf = value;
                    PropertyChanged(nameof(ZeroIf));
                }
            }
        }
        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            switch (propertyName)
            {
                // Matching works because `nameof(ZeroIf)` is the same string as the model's
                // property name. All other property names are ignored.
                case nameof(ZeroIf): ZeroIf = model.ZeroIf; break;
            }
        }
    }
}
