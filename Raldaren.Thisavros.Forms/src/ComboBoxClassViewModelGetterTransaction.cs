/*
 * Holds a getter transaction for class-typed combo box choices; Get returns the transaction's
 * result as a string, or null.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Transactions.ViewModels;

namespace Raldaren.Thisavros.Forms
{
    public class ComboBoxClassViewModelGetterTransaction<T, K> : Transaction
        where T : ClassViewModel<K>
        where K : class
    {
        public string Get() => Invoke()?.ToString();
    }
}
