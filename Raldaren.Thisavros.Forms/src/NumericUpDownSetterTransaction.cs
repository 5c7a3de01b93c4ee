/*
 * Sends a NumericUpDown's Value, or a given decimal, to a decimal setter by formatting it with
 * ToString and parsing it back with decimal.Parse. Both steps use the current culture, so the
 * formats agree.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class NumericUpDownSetterTransaction : Transaction
    {
        public NumericUpDownSetterTransaction(
            DecimalSetterDelegate operation,
            string propertyName
        )
            : base(
                (SetterDelegate)(
                    (x) => operation.Invoke(
                        decimal.Parse(x)
                    )
                ),
                $"set {propertyName}"
            ) { }

        public void Set(object sender, EventArgs e) =>
            Invoke((sender as NumericUpDown).Value.ToString());

        public void Set(decimal value) => Invoke(value.ToString());
    }
}
