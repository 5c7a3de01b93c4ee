/*
 * Turns a combo box's selected enum value into a setter call. Set sends the value's name as a
 * string, and the constructor's lambda converts it back to K with Enum.Parse.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public class ComboBoxEnumSetterTransaction<K> : Transaction
        where K : struct, IConvertible
    {
        public ComboBoxEnumSetterTransaction(
            EnumSetterDelegate<K> operation,
            string propertyName
        )
            : base(
                (SetterDelegate)(
                    (x) => operation.Invoke((K)Enum.Parse(typeof(K), x))
                ),
                $"set {propertyName}"
            ) { }

        public void Set(object sender, EventArgs e)
        {
            // A null sender or an empty selection sends nothing.
            if ((sender as ComboBox)?.SelectedValue != null)
            {
                Invoke(
                    (sender as ComboBox).SelectedValue.ToString()
                );
            }
        }

        public void Set(K value) => Invoke(value.ToString());
    }
}
