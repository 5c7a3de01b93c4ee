/*
 * Passes a combo box's SelectedValue, or a given string, unchanged to the setter delegate; an
 * empty selection sends null.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class ComboBoxSetterTransaction : Transaction
    {
        public ComboBoxSetterTransaction(
            SetterDelegate operation,
            string propertyName
        ) : base(operation, $"set {propertyName}")
        { }

        public void Set(object sender, EventArgs e) =>
            Invoke((sender as ComboBox).SelectedValue?.ToString());

        public void Set(string value) => Invoke(value);
    }
}
