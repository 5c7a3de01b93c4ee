/*
 * Formats a model count as a reduced number with a unit prefix and shows it in a label on the
 * label's thread. It returns the label's text.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class ReduceAndPrefixLabelGetterTransaction : Transaction
    {
        public ReduceAndPrefixLabelGetterTransaction(
            Label label,
            string baseUnit,
            GetterDelegate modelValueGetter,
            string propertyName
        )
            : base(
                (GetterDelegate)(
                    () => {
                        // The model string must parse as an unsigned 64-bit integer; ulong.Parse
                        // throws otherwise, including for negative numbers.
                        var bytes = ulong.Parse(modelValueGetter());
                        var prefix = string.Empty;
                        var reduced = string.Empty;
                        var reducedValue = TransactionUtilities.ReduceAndPrefix(
                            bytes,
                            ref prefix,
                            ref reduced
                        );
                        // The readout is the reduced value and a space, followed by the prefix
                        // joined directly to baseUnit.
                        var readout = reducedValue + " " + prefix + baseUnit;

                        ControlUtilities.ExecuteThreadSafe(
                            label,
                            () => label.Text = readout
                        );

                        return label.Text;
                    }
                ),
                $"get {propertyName}"
            ) { }

        public string Get() => Invoke().ToString();
    }
}
