/*
 * Wizard page that blocks advancing until a table index sequence is loaded. It subscribes to the
 * index sequence upload and re-evaluates on every property change. Next goes on to the
 * select-by-pin page when its switch pin is enabled, and otherwise to the executed sequence page.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.FrequencyHopping;
using System;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class TableIndexByPinSequenceWizardPageViewModel : WizardPageViewModel, IModelSubscriber<TableIndexViewModel>
    {
        public FrequencyHoppingModel FhModel { get; }

        public TableIndexByPinSequenceWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".TableIndexByPin")
        {
            AllowAdvance = false;
            AllowRetreat = true;

            FhModel = model;
            model.TableIndexByPin.IndexSequenceViewModel.AddSubscriber<TableIndexViewModel>(this);
        }

        public override Type Next()
        {
            if (FhModel.TableSelectByPin.SwitchPin.Enabled)
                return typeof(TableSelectByPinSequenceWizardPageViewModel);
            return typeof(ExecutedSequenceWizardPageViewModel);
        }
        public override Type Previous()
        {
            return typeof(TableUploadWizardPageViewModel);
        }

        public void NotifyPropertyChanged(TableIndexViewModel model, string propertyName)
        {
            // A null Selection counts as empty. Sentinel file names, such as "Disabled", empty
            // Selection and so block advancing.
            AllowAdvance = 0 < (model.Selection?.Length ?? 0);
        }
    }
}
