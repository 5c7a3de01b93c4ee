/*
 * Pushes a model decimal into a NumericUpDown on the control's thread, then returns the control's
 * Value as a string, which Get parses back to decimal.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class NumericUpDownGetterTransaction : Transaction
    {
        public NumericUpDownGetterTransaction(
            NumericUpDown numeric,
            DecimalGetterDelegate modelValueGetter,
            string propertyName
        )
            : base(
                (GetterDelegate)(
                    () => {
                        ControlUtilities.ExecuteThreadSafe(
                            numeric,
                            () => numeric.Value = modelValueGetter()
                        );

                        // This reads the control's Value after the write. NumericUpDown throws if
                        // it is assigned a value outside Minimum and Maximum.
                        return numeric.Value.ToString();
                    }
                ),
                $"get {propertyName}"
            ) { }

        public decimal Get() => decimal.Parse(Invoke().ToString());
    }
}
