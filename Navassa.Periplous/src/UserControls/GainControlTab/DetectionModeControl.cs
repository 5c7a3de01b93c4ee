/*
 * Shows and edits the AGC detection mode of an AgcModel through a drop-down. SetModel fills the
 * selector with the two supported modes, copies the model's current mode into it through the
 * getter transaction, then hooks a setter transaction that writes selection changes back and
 * subscribes the control to the model. NotifyPropertyChanged re-reads the model into the selector
 * whenever "Mode" changes, so edits made elsewhere stay in view.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Constants;
using Navassa.Periplous.ViewModels;
using System.Windows.Forms;
using Navassa.Periplous.Models.Rx;
using System;
using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    public partial class DetectionModeControl : UserControl, IModelSubscriber<AgcModel>
    {
        public DetectionModeControl()
        {
            InitializeComponent();
        }

        #region Transactions
        /// <summary>
        /// Kept so NotifyPropertyChanged can reuse it. It stays null until SetModel runs, which is
        /// why the notification path calls it with ?. The setter is not stored and lives only as
        /// the SelectedIndexChanged handler.
        /// </summary>
        private ComboBoxEnumGetterTransaction<adrv9001_RxGainControlDetectionMode_e> DetectionModeGet { get; set; }
        #endregion

        /// <summary>
        /// Binds the selector to agcModel.Mode in both directions. The setter is hooked after
        /// DataSource is assigned and the selector is synced to the model, so selection changes
        /// raised while the list is bound do not write the model.
        /// </summary>
        public void SetModel(AgcModel agcModel)
        {
            /* Get */

            DetectionModeGet = new ComboBoxEnumGetterTransaction<adrv9001_RxGainControlDetectionMode_e>(
                modeSelector, () => agcModel.Mode, agcModel.PrefixedProperty("Mode")
                );

            // The list order is fixed, with peak-and-power first. Each view model pairs an enum
            // value with its display label from BoardMessages.
            modeSelector.DataSource = new AgcModeViewModel[] {
                new AgcModeViewModel() {
                    Enum = adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER,
                    Label = BoardMessages.AgcDetectionPeakAndPower
                },
                new AgcModeViewModel() {
                    Enum = adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK,
                    Label = BoardMessages.AgcDetectionPeak
                }
            };

            // Binding the DataSource selects the first item, so without this call the selector
            // would show peak-and-power whatever the model holds.
            DetectionModeGet.Get();

            /* Set */

            modeSelector.SelectedIndexChanged +=
                new ComboBoxEnumSetterTransaction<adrv9001_RxGainControlDetectionMode_e>(v =>
                agcModel.Mode = v, agcModel.PrefixedProperty("Mode")
                ).Set;

            // Subscribing comes last, so notifications reach the control only once both the getter
            // and the setter are wired.
            agcModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(AgcModel model, string propertyName)
        {
            // Any other property name is ignored.
            if ("Mode" == propertyName)
            {
                DetectionModeGet?.Get();
            }
        }
    }
}
