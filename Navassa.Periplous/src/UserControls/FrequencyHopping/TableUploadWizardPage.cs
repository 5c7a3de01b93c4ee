using System.Windows.Forms;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page that uploads hop tables A and B, captioned as the earlier choices need them;
    /// Table B is offered only when those choices use it.
    /// </summary>
    public class TableUploadWizardPage : WizardPage
    {
        private Label explanation = Note(string.Empty);
        private Label tableAText = Note(string.Empty);
        private Label tableBText = Note(string.Empty);
        private FfhTableControl tableA = new FfhTableControl();
        private FfhTableControl tableB = new FfhTableControl();

        public void RegisterPlugin(NavassaPeriplous plugin, TableUploadWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            tableA.RegisterPlugin(plugin, model.FhModel.TableA, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A);
            tableB.RegisterPlugin(plugin, model.FhModel.TableB, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_B);
            AddControls(explanation, tableAText, tableA, tableBText, tableB);
        }

        public override void NotifyAppeared()
        {
            var model = (TableUploadWizardPageViewModel)ViewModel;
            model.UpdateTableUploadExplanation();
            explanation.Text = model.TableUploadExplanation;
            tableAText.Text = model.TableAText;
            tableBText.Text = model.TableBEnabled ? model.TableBText : "Table B: not used";
            tableB.Enabled = model.TableBEnabled;
            // Tables loaded before the page showed count too, now that it is known whether Table B is needed.
            model.NotifyPropertyChanged(model.FhModel.TableA, nameof(model.FhModel.TableA.Selection));
        }
    }
}
