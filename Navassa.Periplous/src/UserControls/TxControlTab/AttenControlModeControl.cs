/*
 * Lets the user pick a Tx attenuation control mode from a combo box and keeps the box in step with
 * several models. SetModel wires a setter that writes the selection into the attenuation model and
 * a getter that refills the box from view models built for the port. The getter re-runs when the
 * mode changes, and also when the port's signal type, DPD enable flags or CLGC loop setting
 * change. Before SetModel the getter is null, so notifications do nothing.
 */
using System.Windows.Forms;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Tx;
using Navassa.Periplous.ViewModels;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models.PortModels;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.DPD;
using Raldaren.Thisavros.Forms.Controls;

namespace Navassa.Periplous.UserControls.TxControlTab
{
    public partial class AttenuationControlModeControl : UserControl, IModelSubscriber<TxAttenuationModel>, IModelSubscriber<PortModel>, IModelSubscriber<DpdInitModel>, IModelSubscriber<DpdConfigurationModel>
    {
        private ComboBoxEnumGetterTransaction<adrv9001_TxAttenuationControlMode_e> AttenuationControlModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_TxAttenuationControlMode_e> AttenuationControlModeSet { get; set; }

        public AttenuationControlModeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call builds new transactions and adds another SelectedIndexChanged handler, so it
        /// is meant to run once per control.
        /// </summary>
        public void SetModel(TxPortModel portModel)
        {
            var attenuationModel = portModel.TxAttenuation;
            var provider = new AttenuationControlModeViewModelProvider();
            AttenuationControlModeSet = new ComboBoxEnumSetterTransaction<adrv9001_TxAttenuationControlMode_e>(x => attenuationModel.AttenuationControlMode = x, attenuationModel.PrefixedProperty(nameof(attenuationModel.AttenuationControlMode)));
            // The view models are passed as a lambda rather than a fixed list, so they can be
            // rebuilt from the port's current state whenever the getter uses them.
            AttenuationControlModeGet = new ComboBoxEnumGetterTransaction<adrv9001_TxAttenuationControlMode_e>(modeSelector, attenuationModel, () => provider.GetViewModels(portModel), nameof(attenuationModel.AttenuationControlMode));
            modeSelector.SelectedIndexChanged += AttenuationControlModeSet.Set;
            attenuationModel.AddSubscriber(this);
            portModel.AddSubscriber(this);//signal type
            portModel.DpdInit.AddSubscriber(this);
            portModel.DpdConfig.AddSubscriber(this);

            
        }

        public void NotifyPropertyChanged(TxAttenuationModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.AttenuationControlMode): AttenuationControlModeGet?.Get(); break;
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case PortModel.SIGNAL_TYPE: AttenuationControlModeGet?.Get(); break;
            }
        }

        /// <summary>
        /// Both DPD flags share one refresh through case fall-through.
        /// </summary>
        public void NotifyPropertyChanged(DpdInitModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.ClgcEnable):
                case nameof(model.Enable): AttenuationControlModeGet?.Get(); break;
            }
        }

        public void NotifyPropertyChanged(DpdConfigurationModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.ClgcLoopOpen): AttenuationControlModeGet?.Get(); break;
            }
        }
    }

    /// <summary>
    /// Closes the generic enum combo box over the attenuation mode enum; the designer declares
    /// modeSelector with this type.
    /// </summary>
    class TxAttenControlModeBox : EnumComboBox<adrv9001_TxAttenuationControlMode_e> { }
    
}
