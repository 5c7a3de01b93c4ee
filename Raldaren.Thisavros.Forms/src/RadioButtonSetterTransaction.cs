/*
 * Maps a checked radio button to an enum setter. The button's Name is parsed as a member name of
 * K, so each button must be named after one.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class RadioButtonSetterTransaction<K> : Transaction
        where K : struct, IConvertible
    {
        public RadioButtonSetterTransaction(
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
            // Unchecked buttons are ignored, so a switch between two buttons sends only the newly
            // checked one.
            if ((sender as RadioButton).Checked)
            {
                Invoke((sender as RadioButton).Name);
            }
        }

        public void Set(K value) => Invoke(value.ToString());
    }
}
