/*
 * Base class for every frequency hopping wizard page. Each page returns the types of its
 * neighbouring pages from `Next` and `Previous`, and `WizardViewModel` looks those types up to
 * navigate. `AllowAdvance` and `AllowRetreat` are change-notifying flags that the pages set to
 * gate navigation. `SettingsPrefix` is fixed at construction from the string each page builds.
 */
using System;
using System.Collections.Generic;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001.Device;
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
using Navassa.Periplous.Models.FrequencyHopping;
using Table = System.Collections.Generic.List<double>;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public abstract class WizardPageViewModel : AbstractModel<WizardPageViewModel>, IWizardPageViewModel
    {
        /// <summary>
        /// Implementations may change the shared model before returning, as several pages do, so
        /// calling this is not free of side effects.
        /// </summary>
        public abstract Type Next();
        public abstract Type Previous();

        bool _allowAdvance;

        [TaxidiIgnore]
        public bool AllowAdvance
        {
            get { return _allowAdvance; }
            set
            {
                // Notifies only on a real change, so pages can reassign the same value freely on
                // every re-check.
                if(_allowAdvance != value)
                {
                    _allowAdvance = value;
                    PropertyChanged(nameof(AllowAdvance));
                }
            }
        }

        bool _allowRetreat;

        [TaxidiIgnore]
        public bool AllowRetreat
        {
            get { return _allowRetreat; }
            set
            {
                if (_allowRetreat != value)
                {
                    _allowRetreat = value;
                    PropertyChanged(nameof(AllowRetreat));
                }
            }
        }

        /// <summary>
        /// Fixed for the page's lifetime. Each page passes its parent's prefix plus its own suffix,
        /// for example "FrequencyHoppingWizard.TimingConstraints".
        /// </summary>
        protected override string SettingsPrefix { get; }

        public WizardPageViewModel(string prefix)
        {
            SettingsPrefix = prefix;
        }
    }
}
