/*
 * Wizard page that only exposes the hopping model and lets the user move both ways from the start.
 * Next leads to the concept overview page, and Previous returns to the timing constraints page.
 */
using Navassa.Periplous.Models.FrequencyHopping;
using System;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class DualHopWizardPageViewModel : WizardPageViewModel
    {
        public FrequencyHoppingModel Model { get; }

        /// <summary>
        /// The settings prefix is the parent's prefix with ".DualHop" appended.
        /// </summary>
        public DualHopWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".DualHop")
        {
            Model = model;
            AllowAdvance = true;
            AllowRetreat = true;
        }

        public override Type Next()
        {
            return typeof(ConceptOverviewWizardPageViewModel);
        }
        public override Type Previous()
        {
            return typeof(TimingConstraintsWizardPageViewModel);
        }
    }
}
