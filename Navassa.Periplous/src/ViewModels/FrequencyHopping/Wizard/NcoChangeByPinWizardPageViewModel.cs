/*
 * Wizard page that exposes the hopping model and lets the user move both ways from the start. It
 * sits between the NCO-only page and the table upload page.
 */
using Navassa.Periplous.Models.FrequencyHopping;
using System;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class NcoChangeByPinWizardPageViewModel : WizardPageViewModel
    {
        public FrequencyHoppingModel Model { get; }

        public NcoChangeByPinWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".NcoChangeByPin")
        {
            Model = model;
            AllowAdvance = true;
            AllowRetreat = true;
        }

        public override Type Next()
        {
            return typeof(TableUploadWizardPageViewModel);
        }
        public override Type Previous()
        {
            return typeof(NcoOnlyWizardPageViewModel);
        }
    }
}
