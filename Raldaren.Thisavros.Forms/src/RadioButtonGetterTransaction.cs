/*
 * Checks the radio button whose Name equals the model enum's name and unchecks the rest, each on
 * its own control's thread. It then returns that name for Get to parse back to K.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class RadioButtonGetterTransaction<K> : Transaction
        where K : struct, IConvertible
    {
        public RadioButtonGetterTransaction(
            RadioButton[] radioButtons,
            EnumGetterDelegate<K> modelValueGetter,
            string propertyName
        )
            : base(
                (GetterDelegate)(
                    () => {
                        foreach (var button in radioButtons)
                        {
                            ControlUtilities.ExecuteThreadSafe(
                                button,
                                () => button.Checked = button.Name == modelValueGetter().ToString()
                            );
                        }

                        return modelValueGetter().ToString();
                    }
                ),
                $"get {propertyName}"
            ) { }

        public K Get() => (K)Enum.Parse(typeof(K), Invoke().ToString());
    }
}
