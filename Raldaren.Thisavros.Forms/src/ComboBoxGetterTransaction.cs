/*
 * Selects the combo box item whose text exactly matches the model string and returns the box's
 * SelectedValue as a string. Get turns a null result into an empty string.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class ComboBoxGetterTransaction : Transaction
    {
        public ComboBoxGetterTransaction(
            ComboBox combobox,
            GetterDelegate modelValueGetter,
            string propertyName
        )
            : base(
                (GetterDelegate)(
                    () => {
                        var modelValue = modelValueGetter();
                        string selectedValue = null;

                        ControlUtilities.ExecuteThreadSafe(
                            combobox,
                            () => {
                                // FindStringExact returns -1 when nothing matches, which clears
                                // the selection and leaves selectedValue null.
                                combobox.SelectedIndex = combobox.FindStringExact(modelValue);
                                selectedValue = combobox.SelectedValue?.ToString();
                            }
                        );

                        return selectedValue;
                    }
                ),
                $"get {propertyName}"
            ) { }

        public string Get() => Invoke()?.ToString() ?? "";
    }
}
