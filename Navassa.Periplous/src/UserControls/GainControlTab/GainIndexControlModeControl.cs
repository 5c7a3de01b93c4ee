/*
 * Binds the GainControlMode of a RxGainIndexModel to a drop-down. SetModel loads the choices from
 * GainControlModeViewModelProvider, builds a setter that writes the selection into the model and a
 * getter that reads it back, hooks the setter to SelectedIndexChanged, and then subscribes to the
 * model. NotifyPropertyChanged refreshes the selector when GainControlMode changes.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;
using System.Windows.Forms;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Constants;
using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    public partial class GainIndexControlModeControl : UserControl, IModelSubscriber<RxGainIndexModel>
    {
        public GainIndexControlModeControl()
        {
            InitializeComponent();
        }

        #region Transactions
        private ComboBoxEnumGetterTransaction<adrv9001_RxGainControlMode_e> GainControlModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_RxGainControlMode_e> GainControlModeSet { get; set; }
        #endregion

        public void SetModel(RxGainIndexModel gainModel)
        {
            // The DataSource is assigned before the setter is hooked, so selection changes raised
            // by binding do not write the model.
            modeSelector.DataSource = new GainControlModeViewModelProvider().ViewModels;

            /* Set */

            GainControlModeSet =
                new ComboBoxEnumSetterTransaction<adrv9001_RxGainControlMode_e>(v =>
                gainModel.GainControlMode = v, gainModel.PrefixedProperty("GainControlMode")
                );

            /* Get */

            GainControlModeGet = new ComboBoxEnumGetterTransaction<adrv9001_RxGainControlMode_e>(
                modeSelector, () => gainModel.GainControlMode, gainModel.PrefixedProperty("GainControlMode")
                );

            // SetModel never calls GainControlModeGet.Get itself. The selector shows the model's
            // value only after a GainControlMode notification arrives.
            modeSelector.SelectedIndexChanged += GainControlModeSet.Set;

            gainModel.AddSubscriber(this);
        }
        public void NotifyPropertyChanged(RxGainIndexModel model, string propertyName)
        {
            if (propertyName == "GainControlMode")
            {
                // This is null before SetModel, so earlier notifications do nothing.
                GainControlModeGet?.Get();
            }
        }
    }
}
