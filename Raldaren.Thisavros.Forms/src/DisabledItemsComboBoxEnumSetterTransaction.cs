/*
 * Extends the enum setter with a second callback for the previously selected value. The
 * three-argument Set first applies the new selection, then passes the prior value to that
 * callback, and its signature matches the delegate declared here.
 */
using System;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public delegate void SelectedIndexTrulyChangedEventHandler<T>(
        object sender,
        EventArgs e,
        T previousSelectedValue
    );

    public sealed class DisabledItemsComboBoxEnumSetterTransaction<T> : ComboBoxEnumSetterTransaction<T>
        where T : struct, IConvertible
    {
        private Func<T, int> handlePrevious { get; }

        public DisabledItemsComboBoxEnumSetterTransaction(
            EnumSetterDelegate<T> operation,
            EnumSetterDelegate<T> handlePrevious,
            string propertyName
        ) : base(operation, propertyName)
            => this.handlePrevious = x => {
                handlePrevious(x);

                return 0;
            };

        public void Set(object sender, EventArgs e, T previousSelectedValue)
        {
            Set(sender, e);

            handlePrevious(previousSelectedValue);
        }
    }
}
