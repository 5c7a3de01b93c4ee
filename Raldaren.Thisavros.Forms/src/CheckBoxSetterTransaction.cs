/*
 * Routes a checkbox state to a bool setter through its string form. Both Set overloads format the
 * bool with ToString, and the constructor's lambda turns it back into a bool with bool.Parse
 * before calling the operation.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class CheckBoxSetterTransaction : Transaction
    {
        public CheckBoxSetterTransaction(
            BoolSetterDelegate operation,
            string propertyName
        )
            : base(
                (SetterDelegate)(
                    (x) => operation(bool.Parse(x))
                ),
                $"set {propertyName}"
            ) { }

        public void Set(object sender, EventArgs e) =>
            Invoke((sender as CheckBox).Checked.ToString());

        public void Set(bool isChecked) => Invoke(isChecked.ToString());
    }
}
