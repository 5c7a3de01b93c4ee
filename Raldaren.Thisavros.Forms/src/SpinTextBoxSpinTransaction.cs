/*
 * Relays a spin event from a SpinTextBox. Set first sends the inner text box through its setter
 * transaction. It then sends the Spin direction's name, which the constructor's lambda parses back
 * to Spin for the operation.
 */
using System;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public enum Spin
    {
        UP,
        DOWN
    }
}

namespace Raldaren.Thisavros.Forms.Forms
{
    public sealed class SpinTextBoxSpinTransaction<T, K> : Transaction
        where T : BoundedTextBox<K>, new()
        where K : IConvertible, IComparable
    {
        private readonly BoundedTextBoxSetterTransaction<K> _textBoxSetterTransaction;

        public SpinTextBoxSpinTransaction(
            EnumSetterDelegate<Spin> operation,
            BoundedTextBoxSetterTransaction<K> textBoxSetterTransaction,
            string propertyName
        ) : base(
            (SetterDelegate)(
                (spin) => operation.Invoke(
                    (Spin)Enum.Parse(typeof(Spin), spin)
                )
            ),
            $"spin {propertyName}"
        ) => _textBoxSetterTransaction = textBoxSetterTransaction;

        public void Set(object sender, SpinTextBoxArgs e)
        {
            var textbox = (sender as SpinTextBox<T>);

            // The text box's setter runs before the spin operation, so any typed text is passed on
            // first.
            _textBoxSetterTransaction.Set(textbox.textbox, e);
            Invoke(e.Spin.ToString());
        }
    }
}
