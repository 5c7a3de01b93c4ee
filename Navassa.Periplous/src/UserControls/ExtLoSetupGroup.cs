/*
 * Shows and edits one external LO. SetModel builds transactions that link the divisor, warning and
 * input-frequency boxes to the LO model and its view model, then subscribes to the LO, view and
 * device models. Their notifications refresh the matching box, apply divisor bounds or recheck
 * enabling. Enabling depends on the LO source, its associated ports and the device's LO swap flag,
 * and that check also rewrites the title. SetModel must run before any notification, because the
 * handlers use what it builds.
 */
using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using System;
using System.Linq;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.ViewModels.InitializationTab;

namespace Navassa.Periplous.UserControls
{
    /// <summary>
    /// The WinForms component of a UI group that setups an external LO.
    /// The external LO described in this group is determined by the model.
    /// </summary>
    public partial class ExtLoSetupGroup :
        GroupBox,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<LoModel>,
        IModelSubscriber<LoViewModel>
    {

		private class LoModeSelector : DisabledItemsComboBox<LoMode>
        {
            public LoModeSelector()
                : base()
            {
            }
        }

        /// <summary>
        /// Built in SetModel. Each call also rewrites the group title, so the title is refreshed
        /// whenever enabling is rechecked.
        /// </summary>
        private Func<bool> enabled;
        /// <summary>
        /// Built in SetModel. It gives the title suffix and reads the sister LO's source instead
        /// when SwapLoMapping is set.
        /// </summary>
        Func<string> driving;

        /// <summary>
        /// Null until SetModel runs, which is why the Divisor handler calls it with ?..
        /// </summary>
        private BoundedTextBoxGetterTransaction<ushort> LoDivisorGet
        {
            get;
            set;
        } = null;

		private LabelGetterTransaction WarningGet
        {
			get;
			set;
		}

        private LabelGetterTransaction DuringGet
        {
            get;
            set;
        }




        /// <summary>
        /// Sets the device model and the LO model of this control.
        /// </summary>
        public void SetModel(NavassaDeviceModel deviceModel, LoModel loModel)
        {
            // A LoIndex that casts to 2 gives the title External LO2.
            Text = $"External LO{(int)loModel.LoIndex}";
            var viewModel = loModel.ViewModel;

			LoDivisorGet = new BoundedTextBoxGetterTransaction<ushort>(
				divisorTextBox,
				() => loModel.Divisor,
				loModel.PrefixedProperty(nameof(loModel.Divisor)));
			divisorTextBox.Setter = new BoundedTextBoxSetterTransaction<ushort>(
				x => loModel.Divisor = x,
				loModel.PrefixedProperty(nameof(loModel.Divisor)));
			// Both a submit and each key release push the typed value into loModel.Divisor.
			divisorTextBox.Submit += divisorTextBox.Setter.Set;
			divisorTextBox.KeyUp += divisorTextBox.Setter.Set;

			WarningGet = new LabelGetterTransaction(
				warningLabel,
				() => viewModel.LoWarning, 
                viewModel.PrefixedProperty(nameof(viewModel.LoWarning)));

            DuringGet = new LabelGetterTransaction(
                inputFrequenciesTextBox,
                () => viewModel.LoDuring,
                viewModel.PrefixedProperty(nameof(viewModel.LoDuring)));

            enabled = () =>
				{
                    Text = $"External LO{(int)loModel.LoIndex} {driving()}";
					// True only if the source is External, at least one port is associated and
					// SwapLoMapping is off.
					return loModel.Source == LoSource.External
                        && 0 < loModel.AssociatedPorts.Count()
                        && !deviceModel.SwapLoMapping;
				};

            driving = () =>
                {
                    // With ports A and B and a source other than -1 cast to LoSource, this gives
                    // (Driving A, B). With no ports it gives (Off).
                    return ((deviceModel.SwapLoMapping ? loModel.Sister.Source : loModel.Source) != (LoSource)(-1))
                    && loModel.AssociatedPorts.Any() ?
                    $"(Driving {String.Join(", ", loModel.AssociatedPorts.Select(port => $"{port}"))})" :
                    "(Off)";
                };

            // Subscribe to changes.
            loModel.AddSubscriber(this);
            // Subscribing comes last so that every delegate and transaction exists before a
            // notification can reach the handlers.
            viewModel.AddSubscriber(this);
			deviceModel.AddSubscriber(this);

		}



		/// <summary>
		/// Initializes a new instance of the <see cref="ExtLoSetupGroup"/> class.
		/// </summary>
		public ExtLoSetupGroup()
        {
            InitializeComponent();

            // The predicate is true for every LoMode except its zero value, so every other mode is
            // reported as disabled.
            nodeSelector.IsItemDisabled = x => x != 0;
        }

        /// <summary>
        /// Occurs when a property related to an external LO of the Adrv9001 device model changes.
        /// </summary>
        public void NotifyPropertyChanged(LoModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "Source":
                case "AssociatedPorts":
                    this.Enabled = enabled();
                    break;

                case "Divisor":
					LoDivisorGet?.Get();
					break;
            }
        }

        public void NotifyPropertyChanged(LoViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "LoDivisorConstraints":
					// The new bounds are applied through ControlUtilities.ExecuteThreadSafe with
					// this control rather than set directly.
					ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
					{
						divisorTextBox.SetCustomBoundaryCondition(model.LoDivisorConstraints);
					}));
					break;

				case "LoDuring":
                    DuringGet?.Get();
                    break;

                case "LoWarning":
					WarningGet?.Get();
					break;
			}
        }

		/// <summary>
		/// Occurs when a property of the <see cref="NavassaDeviceModel"/> changes.
		/// </summary>
		public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "SwapLoMapping":
                    // A swap change alters both the enable rule and which source the title reads,
                    // so both are recomputed here.
                    this.Enabled = this.enabled();
                    break;
            }
        }        
    }
}
