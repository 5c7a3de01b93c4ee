using System;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class BoundedTextBoxSetterTransaction<K> : Transaction
        where K : IConvertible, IComparable
    {
        /// <summary>
        /// The value crosses the transaction as text and is converted back to K.
        /// </summary>
        public BoundedTextBoxSetterTransaction(
            ConvertibleSetterDelegate<K> operation,
            string propertyName
        )
            : base(
                (SetterDelegate)(
                    (x) => operation((K)Convert.ChangeType(x, typeof(K)))
                ),
                $"set {propertyName}"
            ) { }

        /// <summary>
        /// Meant as a Submit or KeyUp handler; only a box whose text is a valid value within its
        /// bounds writes, so partly typed text is skipped.
        /// </summary>
        public void Set(object sender, EventArgs e)
        {
            if (sender is BoundedTextBox<K> textbox && textbox.IsTextValidFinalValue())
            {
                Invoke(textbox.Text.Trim());
            }
        }
    }
}
