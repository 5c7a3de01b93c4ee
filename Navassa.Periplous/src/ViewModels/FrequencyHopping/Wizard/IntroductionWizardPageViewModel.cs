/*
 * First page of the frequency hopping wizard. It always leads to the timing constraints page and
 * has no page before it.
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
    public class IntroductionWizardPageViewModel : WizardPageViewModel
    {
        public IntroductionWizardPageViewModel(string parentPrefix) : base(parentPrefix + ".Introduction")
        {
            // Retreat is disabled because `Previous` has nowhere to go.
            AllowAdvance = true; AllowRetreat = false;
        }

        public override Type Next()
        {
            return typeof(TimingConstraintsWizardPageViewModel);
        }

        public override Type Previous()
        {
            // `WizardViewModel.Retreat` calls `Previous` without checking `AllowRetreat`, so
            // retreating while this page is current raises this exception.
            throw new InvalidOperationException("The introduction page has no previous page.");
        }
    }
}
