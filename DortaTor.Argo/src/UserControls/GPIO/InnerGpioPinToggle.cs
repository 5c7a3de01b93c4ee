/*
 * A High/Low radio pair bound to a GpioPinViewModel's Level. Clicks reach the model through
 * PinToggleSet, and Level notifications come back through PinToggleGet. The control also
 * subscribes to the view model's feature model, so the Enabled of that feature disables the whole
 * toggle. The reservations model is handed to the inner panel, which enables itself only while the
 * feature is assigned.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.ViewModels;
using System;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.GPIO
{
    public partial class InnerGpioPinToggle<K, Q> : UserControl,
        IModelSubscriber<IHasGpioFeaturesModel<K>>, 
        IModelSubscriber<GpioPinViewModel<K>> where Q: GpioReservationsModel<Q,K> where K: struct, IConvertible
    {
        private RadioButtonGetterTransaction<GpioPinState> PinToggleGet { get; set; }
        private RadioButtonSetterTransaction<GpioPinState> PinToggleSet { get; set; }

        public InnerGpioPinToggle() : base()
        {
            InitializeComponent();
        }

        public void SetModel(Q reservationsModel, GpioPinViewModel<K> viewModel)
        {
            // The buttons are passed in the order PIN_HIGH, then PIN_LOW, each mapped to the Level
            // value read from the view model.
            PinToggleGet = new RadioButtonGetterTransaction<GpioPinState>(new RadioButton[] { PIN_HIGH, PIN_LOW }, () => { return viewModel.Level; },
                viewModel.PrefixedProperty(nameof(viewModel.Level)));
            PinToggleSet = new RadioButtonSetterTransaction<GpioPinState>((x) => { viewModel.Level = x; },
                  viewModel.PrefixedProperty(nameof(viewModel.Level)));

            // Both buttons feed the same setter, since choosing one radio button raises
            // CheckedChanged on the newly checked and the newly unchecked button.
            PIN_HIGH.CheckedChanged += PinToggleSet.Set;
            PIN_LOW.CheckedChanged += PinToggleSet.Set;

            viewModel.AddSubscriber(this);
            // The explicit type argument picks the IHasGpioFeaturesModel subscriber role, because
            // this control implements two subscriber interfaces.
            viewModel.HasGpioFeatures.AddSubscriber<IHasGpioFeaturesModel<K>>(this);

            panel1.SetModel(reservationsModel, viewModel);
        }

        /// <summary>
        /// Overloads are chosen by model type: this one reacts only to Level, the other only to
        /// Enabled.
        /// </summary>
        public void NotifyPropertyChanged(GpioPinViewModel<K> model, string propertyName)
        {
            if (propertyName == nameof(model.Level))
            {
                PinToggleGet?.Get();
            }
        }
        public void NotifyPropertyChanged(IHasGpioFeaturesModel<K> model, string propertyName)
        {
            if (propertyName == nameof(model.Enabled))
            {
                // The whole toggle is disabled, so the panel's own reservation-based Enabled
                // cannot re-enable it while the feature is off.
                Enabled = model.Enabled;
            }
        }

    }
}
