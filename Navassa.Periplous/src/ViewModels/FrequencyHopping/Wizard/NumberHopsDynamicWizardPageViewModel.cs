/*
 * Wizard page for the number of hop table rows loaded per dynamic load. It is reached only when
 * the model has `DynamicTableLoad` set. The page mirrors the model's `NumberOfRowsToLoad` through
 * its subscription and writes it back in `Next`, then continues to the gain page.
 */
using System;
using DortaTor.EvalClient.Fpga9001.Device;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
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
    public class NumberHopsDynamicWizardPageViewModel : WizardPageViewModel, IModelSubscriber<FrequencyHoppingModel>
    {
        public FrequencyHoppingModel Model { get; }
        /// <summary>
        /// The settings prefix suffix is ".NumberHops", not the class name.
        /// </summary>
        public NumberHopsDynamicWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".NumberHops")
        {
            Model = model;

            AllowAdvance = true; AllowRetreat = true;

            Model.AddSubscriber(this);
        }

        adrv9001_FhPerDynamicLoad_e _numberOfRowsToLoad;
        public adrv9001_FhPerDynamicLoad_e NumberOfRowsToLoad
        {
            get { return _numberOfRowsToLoad; }
            set
            {
                // Notifies only on a real change. This also stops the model-to-page copy in
                // `NotifyPropertyChanged` from raising redundant events.
                if(_numberOfRowsToLoad != value)
                {
                    _numberOfRowsToLoad = value;
                    PropertyChanged(nameof(NumberOfRowsToLoad));
                }
            }
        }


        public override Type Next()
        {
            // Commits the page value before leaving. `Previous` does not commit, so retreating
            // keeps the model's earlier value.
            Model.NumberOfRowsToLoad = NumberOfRowsToLoad;

            // `GainAndAttenuationWizardPageViewModel.Previous` returns here while
            // `DynamicTableLoad` is set, which keeps the two pages linked in both directions.
            return typeof(GainAndAttenuationWizardPageViewModel);
        }

        public override Type Previous()
        {
            return typeof(ConceptOverviewWizardPageViewModel);
        }

        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            switch (propertyName)
            {
                // Copies the model value only when the changed property has the same name as this
                // page's property. Every other name is ignored.
                case nameof(NumberOfRowsToLoad): NumberOfRowsToLoad = model.NumberOfRowsToLoad; break;
            }
        }
    }
}
