/*
 * Writes the model string into a control's Text on the control's thread. It reads the text back
 * within the same call, so Get returns the control's Text as it stands after the write.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class LabelGetterTransaction : Transaction
    {
        public LabelGetterTransaction(
            Control label,
            GetterDelegate modelValueGetter,
            string propertyName
        )
            : base(
                (GetterDelegate)(
                    () => {
                        string text = null;
                        ControlUtilities.ExecuteThreadSafe(
                            label,
                            () => { label.Text = modelValueGetter(); text = label.Text; }
                        );

                        return text;
                    }
                ),
                $"get {propertyName}"
            ) { }

        public string Get() => Invoke()?.ToString();
    }
}
