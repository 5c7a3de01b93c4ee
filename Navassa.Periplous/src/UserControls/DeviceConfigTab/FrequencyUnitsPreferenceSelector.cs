/*
 * Binds a Kilohertz/Megahertz radio-button pair to a UnitPreferenceViewModel's ForFrequency value,
 * writing user choices into it and re-reading it when the view model reports that property
 * changed.
 */
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public partial class FrequencyUnitsPreferenceSelector : UserControl, IModelSubscriber<UnitPreferenceViewModel>
    {
        private Raldaren.Thisavros.Forms.RadioButtonGetterTransaction<FrequencyUnits> FrequencyUnitsGet { get; set; }
        private Raldaren.Thisavros.Forms.RadioButtonSetterTransaction<FrequencyUnits> FrequencyUnitsSet { get; set; }

        public FrequencyUnitsPreferenceSelector()
        {
            this.InitializeComponent();
        }

        public void SetModel(UnitPreferenceViewModel viewModel)
        {
            // The getter reads viewModel.ForFrequency on each Get and reflects it in the two
            // buttons.
            this.FrequencyUnitsGet = new Raldaren.Thisavros.Forms.RadioButtonGetterTransaction<FrequencyUnits>(
                new RadioButton[] { this.Kilohertz, this.Megahertz },
                () => viewModel.ForFrequency,
                viewModel.PrefixedProperty("ForFrequency"));

            this.FrequencyUnitsSet = new Raldaren.Thisavros.Forms.RadioButtonSetterTransaction<FrequencyUnits>(
                x => viewModel.ForFrequency = x,
                viewModel.PrefixedProperty("ForFrequency"));
            // Both buttons share one setter; switching the choice raises CheckedChanged on the
            // button being cleared and on the one being checked.
            this.Kilohertz.CheckedChanged += this.FrequencyUnitsSet.Set;
            this.Megahertz.CheckedChanged += this.FrequencyUnitsSet.Set;

            viewModel.AddSubscriber(this);
        }

        /// <summary>
        /// Only "ForFrequency" triggers a refresh, and other property names are ignored.
        /// </summary>
        public void NotifyPropertyChanged(UnitPreferenceViewModel model, string propertyName)
        {
            if (propertyName == "ForFrequency")
            {
                this.FrequencyUnitsGet?.Get();
            }
        }
    }
}
