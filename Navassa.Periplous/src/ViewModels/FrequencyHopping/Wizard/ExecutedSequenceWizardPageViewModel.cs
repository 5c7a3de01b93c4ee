/*
 * Final sequence page of the wizard, open in both directions from construction. Previous chooses
 * which page to go back to from the current pin settings.
 */
using Navassa.Periplous.Models.FrequencyHopping;
using System;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class ExecutedSequenceWizardPageViewModel : WizardPageViewModel
    {
        private FrequencyHoppingModel FhModel { get; }

        public ExecutedSequenceWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".ExecutedSequence")
        {
            FhModel = model;
            AllowAdvance = true;
            AllowRetreat = true;
        }

        public override Type Next()
        {
            return typeof(NotImplementedException);
        }
        public override Type Previous()
        {
            // Goes back along the forward path. The select-by-pin page is checked first, because
            // the index-by-pin page forwards to it when its switch pin is enabled. Otherwise the
            // index-by-pin page is chosen, and failing both, the table upload page.
            if (FhModel.TableSelectByPin.SwitchPin.Enabled)
                return typeof(TableSelectByPinSequenceWizardPageViewModel);
            if (FhModel.TableIndexByPin.Enabled)
                return typeof(TableIndexByPinSequenceWizardPageViewModel);
            return typeof(TableUploadWizardPageViewModel);
        }
    }
}
