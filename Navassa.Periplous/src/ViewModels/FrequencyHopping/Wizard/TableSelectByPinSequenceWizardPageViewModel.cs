/*
 * Wizard page that blocks advancing until the table-select switch sequence is usable. It listens
 * to the switch sequence upload, the index sequence upload and the index-by-pin model, and every
 * notification from them reruns allowAdvance. Previous returns to the index-by-pin page when that
 * feature is enabled, and otherwise to the table upload page.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models.FrequencyHopping;
using System;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class TableSelectByPinSequenceWizardPageViewModel : WizardPageViewModel, IModelSubscriber<ArrayUploadViewModel<uint>>, IModelSubscriber<FhTableIndexByPinModel>
    {
        public FrequencyHoppingModel FhModel { get; }

        public TableSelectByPinSequenceWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".TableSelectByPin")
        {
            AllowAdvance = false;
            AllowRetreat = true;

            FhModel = model;
            model.TableSelectByPin.SwitchSequenceViewModel.AddSubscriber<ArrayUploadViewModel<uint>>(this);
            model.TableIndexByPin.IndexSequenceViewModel.AddSubscriber<ArrayUploadViewModel<uint>>(this);
            // Enabling or disabling index-by-pin changes the advance rule, so the model itself is
            // watched as well as its uploads.
            model.TableIndexByPin.AddSubscriber<FhTableIndexByPinModel>(this);
        }

        public override Type Next()
        {
            return typeof(ExecutedSequenceWizardPageViewModel);
        }
        public override Type Previous()
        {
            if (FhModel.TableIndexByPin.Enabled)
                return typeof(TableIndexByPinSequenceWizardPageViewModel);
            return typeof(TableUploadWizardPageViewModel);
        }

        public void NotifyPropertyChanged(ArrayUploadViewModel<uint> model, string propertyName)
        {
            allowAdvance();
        }

        /// <summary>
        /// Advancing needs at least one switch entry. When index-by-pin is enabled, the switch
        /// count must also equal the table index count. Example: 4 switches with 3 indices blocks
        /// advancing, but allows it once index-by-pin is disabled.
        /// </summary>
        private void allowAdvance()
        {
            var allow = true;
            if (FhModel.TableSelectByPin.Switches.Length == 0)
                allow = false;
            if (FhModel.TableIndexByPin.Enabled
                && FhModel.TableSelectByPin.Switches.Length != FhModel.TableIndexByPin.TableIndices.Length)
                allow = false;
            AllowAdvance = allow;
        }

        public void NotifyPropertyChanged(FhTableIndexByPinModel model, string propertyName)
        {
            allowAdvance();
        }
    }
}
