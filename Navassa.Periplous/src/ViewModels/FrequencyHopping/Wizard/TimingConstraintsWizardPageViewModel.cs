/*
 * Wizard page for the hop mode, the minimum frame duration and the transition time. The three
 * values are mirrored from the shared model through a subscription, edited on the page, and
 * written back to the model in `Next`. `Next` then routes through the dual hop page when the model
 * has `DualHopEnabled` set, otherwise straight to the concept overview page. `Previous` always
 * returns to the introduction page.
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
    public class TimingConstraintsWizardPageViewModel : WizardPageViewModel, IModelSubscriber<FrequencyHoppingModel>, IFrequencyHoppingTimingConstraintsModel
    {
        FrequencyHoppingModel model { get; }
        public TimingConstraintsWizardPageViewModel(string parentPrefix, FrequencyHoppingModel _model) : base(parentPrefix + ".TimingConstraints")
        {
            model = _model;
            // Subscribing means that later model changes to the three timing properties overwrite
            // the page's values.
            model.AddSubscriber(this);

            AllowAdvance = true; AllowRetreat = true;
        }

        adrv9001_FhMode_e _mode;
        public adrv9001_FhMode_e Mode
        {
            get { return _mode; }
            set
            {
                if (Mode != value)
                {
                    _mode = value;
                    PropertyChanged(nameof(Mode));
                }
            }
        }
        /// <summary>
        /// Starts at 0 until the model reports a value or the user enters one.
        /// </summary>
        uint _minFrameDuration_us = 0;
        public uint MinFrameDuration_us
        {
            get { return _minFrameDuration_us; }
            set
            {
                if (MinFrameDuration_us != value)
                {

                    _minFrameDuration_us = value;
                    PropertyChanged(nameof(MinFrameDuration_us));
                }
            }
        }
        /// <summary>
        /// Starts at 0. Change detection uses exact floating-point comparison, so any differing
        /// value notifies.
        /// </summary>
        double _transitionTime_us = 0;
        public double TransitionTime_us
        {
            get { return _transitionTime_us; }
            set
            {
                if (_transitionTime_us != value)
                {
                    _transitionTime_us = value;
                    PropertyChanged(nameof(TransitionTime_us));
                }
            }
        }

        public override Type Next()
        {
            // All three values are committed together before the route is chosen. `Previous` does
            // not commit, so retreating keeps the model's earlier timing.
            model.Mode = Mode;
            model.TransitionTime_us = TransitionTime_us;
            model.MinFrameDuration_us = MinFrameDuration_us;

            // `DualHopEnabled` is read from the model. This page does not set it, so its value
            // comes from elsewhere.
            if (model.DualHopEnabled)
                return typeof(DualHopWizardPageViewModel);
            else
                return typeof(ConceptOverviewWizardPageViewModel);
        }

        public override Type Previous()
        {
            return typeof(IntroductionWizardPageViewModel);
        }

        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            // Each case works because the page's property names match the model's. The setters
            // notify only on a real change, and only `Next` writes back to the model, so mirroring
            // causes no feedback loop.
            switch (propertyName)
            {
                case nameof(Mode): Mode = model.Mode; break;
                case nameof(MinFrameDuration_us): MinFrameDuration_us = model.MinFrameDuration_us; break;
                case nameof(TransitionTime_us): TransitionTime_us = model.TransitionTime_us; break;
            }
        }
    }
}
