/*
 * Reuses the enum getter for a DisabledItemsComboBox, taking the option list from the box's own
 * DataSource and passing no model setter.
 */
using System;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class DisabledItemsComboBoxEnumGetterTransaction<T> : ComboBoxEnumGetterTransaction<T>
        where T : struct, IConvertible
    {
        public DisabledItemsComboBoxEnumGetterTransaction(
            DisabledItemsComboBox<T> combobox,
            EnumGetterDelegate<T> modelValueGetter,
            string propertyName
        ) : base(combobox, modelValueGetter, propertyName)
        { }
    }
}
