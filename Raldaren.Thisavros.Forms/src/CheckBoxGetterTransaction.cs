/*
 * Pushes a model boolean into a checkbox on the control's thread through ControlUtilities. It then
 * returns the checkbox's Checked state as the transaction result, which Get casts back to bool.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class CheckBoxGetterTransaction : Transaction
    {
        public CheckBoxGetterTransaction(
            CheckBox checkbox,
            BoolGetterDelegate boolGetter,
            string itemName
        )
            : base(
                (BoolGetterDelegate)(
                    () => {
                        ControlUtilities.ExecuteThreadSafe(
                            checkbox,
                            () => {
                                checkbox.Checked = boolGetter();
                            }
                        );

                        return checkbox.Checked;
                    }
                ),
                $"get {itemName}"
            ) { }

        public bool Get() => (bool)Invoke();
    }
}
