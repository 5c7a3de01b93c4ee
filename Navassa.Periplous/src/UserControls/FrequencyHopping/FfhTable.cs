/*
 * Shows the frames of the selected hop-table file in a read-only grid whose columns bind to frame
 * properties by name, and changes which columns are visible. SetModel subscribes the control to
 * the upload view model and to three frequency-hopping models. After that, each change
 * notification either rebinds the grid or shows or hides columns.
 */
using System;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    public partial class FfhTable : UserControl,
        IModelSubscriber<DortaTor.Argo.ViewModels.FileUploadViewModel<FfhTableViewModel>>,
        IModelSubscriber<FhTableIndexByPinModel>,
        IModelSubscriber<FhGainSetupByPinModel>
    {
        /// <summary>
        /// Static handler that can be attached to any DataGridView event; a sender of any other
        /// type is ignored.
        /// </summary>
        public static void clearSelection(object sender, EventArgs e)
        {
            DataGridView t = sender as DataGridView;
            if (t != null)
            {
                t.ClearSelection();
            }
        }


        public FfhTable()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run before any notification can reach this control. Both gain-setup models share
        /// one handler, so whichever reports last decides the gain and attenuation column
        /// visibility.
        /// </summary>
        public void SetModel(FrequencyHoppingModel model, FfhUploadViewModel viewModel)
        {
            model.TableIndexByPin.AddSubscriber(this);
            model.GainSetupByPinModel1.AddSubscriber(this);
            model.GainSetupByPinModel2.AddSubscriber(this);
            viewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(DortaTor.Argo.ViewModels.FileUploadViewModel<FfhTableViewModel> model, string propertyName)
        {
            // A file name of "Disabled" unbinds the grid; otherwise a missing selection also binds
            // null, so the grid shows no rows.
            this.ExecuteThreadSafe(new TrivialDelegate(() => dataGridView1.DataSource = "Disabled" == model.FileName ? null : model.Selection?.Frames));
        }

        public void NotifyPropertyChanged(FhTableIndexByPinModel model, string propertyName)
        {
            if (propertyName == "Enabled")
            {
                Index.Visible = model.Enabled;
            }
        }

        public void NotifyPropertyChanged(FhGainSetupByPinModel model, string propertyName)
        {
            if (propertyName == "Enabled")
            {
                // The per-frame gain and attenuation columns are hidden while the gain setup model
                // reports Enabled, and shown again when it does not.
                gainIndexColumn1.Visible = !model.Enabled;
                gainIndexColumn2.Visible = !model.Enabled;
                attenuationColumn1.Visible = !model.Enabled;
                attenuationColumn2.Visible = !model.Enabled;
            }
        }
    }
}
