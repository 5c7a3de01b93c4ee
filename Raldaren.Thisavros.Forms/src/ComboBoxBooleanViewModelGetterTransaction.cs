/*
 * Reads the model boolean, then selects the matching BooleanViewModel item in the combo box on the
 * control's thread. It returns the value as a string, which Get parses back to bool.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public class ComboBoxBooleanViewModelGetterTransaction : Transaction
    {
        public ComboBoxBooleanViewModelGetterTransaction(
            ComboBox combobox,
            BoolGetterDelegate modelValueGetter,
            string propertyName
        )
            : base(
                (GetterDelegate)(
                    () => {
                        var value = modelValueGetter();

                        ControlUtilities.ExecuteThreadSafe(
                            combobox,
                            () => {
                                // Items that are not BooleanViewModel are skipped. If several
                                // items match, the last one ends up selected; if none match, the
                                // current selection is left as it was.
                                foreach (var item in combobox.Items)
                                {
                                    if (
                                        item is BooleanViewModel
                                        && value == (item as BooleanViewModel).Value
                                    )
                                    {
                                        combobox.SelectedItem = item;
                                    }
                                }
                            }
                        );

                        return value.ToString();
                    }
                ),
                $"get {propertyName}"
            ) { }

        public bool Get() => bool.Parse(Invoke().ToString());
    }
}
