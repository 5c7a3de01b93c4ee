/*
 * Setter transaction for a value that comes either from free text or from a fixed list. In the
 * Custom setup it reads a bounded text box, scales the typed frequency to hertz using the unit
 * preference and converts it to T. In other setups it takes the selected ReduceAndPrefixViewModel
 * from a combo box. In both cases the operation is invoked with the value as a string.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous.Transactions
{
public class DiscreteOrArbitrarySetterTransaction<T> : Transaction where T : IConvertible, IComparable
{
    protected NavassaDeviceModel deviceModel { get; }

    public DiscreteOrArbitrarySetterTransaction(NavassaDeviceModel _deviceModel, Delegate operation, string name) : base(operation, $"set {name}")
    {
        deviceModel = _deviceModel;
    }

    public void Set(object sender, EventArgs e)
    {
        if (Setups.Custom == deviceModel.Setup)
        {
            var textbox = sender as BoundedTextBox<T>;

            if (textbox.IsTextValidFinalValue())
            {
                // With kHz preferred, "2.5" becomes 2500; otherwise the factor is 1e6, so "2.5"
                // becomes 2500000.
                T value = (T)Convert.ChangeType(
                    double.Parse(textbox.Text) * ((deviceModel.UnitPreferences.ForFrequency == FrequencyDisplayUnits.kHz) ? 1e3 : 1e6),
                    typeof(T));

                Invoke(value.ToString());
            }
        }
        else if ((sender as ComboBox)?.SelectedItem is ReduceAndPrefixViewModel viewModel)
        {
            Invoke(((sender as ComboBox).SelectedItem as ReduceAndPrefixViewModel).Value.ToString());
        }
    }

}
}
