/*
 * Writes a frequency chosen in the UI to the model: typed text in the custom setup, otherwise the
 * selected combo box entry. Either is handed to Invoke as a string, which the setter delegate
 * converts to ulong.
 */
using Raldaren.Thisavros.Transactions;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous.Transactions
{
    public class DiscreteOrArbitrarySetterTransaction : Transaction
    {
        protected Models.NavassaDeviceModel deviceModel { get; }

        public DiscreteOrArbitrarySetterTransaction(Models.NavassaDeviceModel _deviceModel, ConvertibleSetterDelegate<ulong> operation, string name)
            : base(new SetterDelegate(x => operation((ulong)Convert.ChangeType(x, typeof(ulong)))), $"set {name}")
        {
            deviceModel = _deviceModel;
        }

        public void Set(object sender, EventArgs e)
        {
            if (Models.Setups.Custom == deviceModel.Setup)
            {
                // Text that is not a valid final value, or a sender of another type, sends
                // nothing.
                if ((sender as Raldaren.Thisavros.Forms.BoundedTextBox<double>)?.IsTextValidFinalValue() == true)
                {
                    double arbitrary = double.Parse(((Control)sender).Text);

                    // The typed value is in kHz or MHz by preference and is scaled to Hz, so 2.5
                    // shown in MHz becomes 2500000.
                    arbitrary *= (ViewModels.FrequencyUnits.Kilohertz == deviceModel.UnitPreferences.ForFrequency) ? 1e3 : 1e6;

                    arbitrary = Math.Round(arbitrary);

                    Invoke(arbitrary.ToString());
                }
            }
            else if ((sender as ComboBox)?.SelectedItem is ReduceAndPrefixViewModel selected)
                Invoke(selected.Value.ToString());
        }
    }
}
