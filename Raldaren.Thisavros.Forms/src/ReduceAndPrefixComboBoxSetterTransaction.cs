/*
 * Passes the Value of the selected ReduceAndPrefixViewModel, as a string, to the setter delegate.
 * A null sender, another item type or a null Value sends nothing.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class ReduceAndPrefixComboBoxSetterTransaction : Transaction
    {
        public ReduceAndPrefixComboBoxSetterTransaction(
            SetterDelegate operation,
            string propertyName
        ) : base(operation, $"set {propertyName}")
        { }

        public void Set(object sender, EventArgs e)
        {
            if (
                (sender as ComboBox)?.SelectedItem is ReduceAndPrefixViewModel modelSelection
                && modelSelection.Value != null
            )
            {
                Invoke(((sender as ComboBox).SelectedItem as ReduceAndPrefixViewModel).Value.ToString());
            }
        }
    }
}
