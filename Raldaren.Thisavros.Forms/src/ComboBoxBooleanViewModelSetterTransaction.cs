/*
 * Forwards a combo box's boolean choice to a bool setter by passing the value through its string
 * form, so the base transaction receives text.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public class ComboBoxBooleanViewModelSetterTransaction : Transaction
    {
        public ComboBoxBooleanViewModelSetterTransaction(
            BoolSetterDelegate operation,
            string propertyName
        )
            : base(
                (SetterDelegate)(
                    (x) => operation.Invoke(bool.Parse(x))
                ),
                $"set {propertyName}"
            ) { }

        public void Set(object sender, EventArgs e)
        {
            var item = (sender as ComboBox).SelectedItem;

            // A selection that is not a BooleanViewModel, including no selection at all, sends
            // nothing.
            if (item is BooleanViewModel)
            {
                Invoke((item as BooleanViewModel).Value.ToString());
            }
        }

        public void Set(bool value) => Invoke(value.ToString());
    }
}
