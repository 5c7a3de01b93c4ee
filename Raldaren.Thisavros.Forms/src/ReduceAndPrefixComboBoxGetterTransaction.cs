/*
 * Get returns the transaction's result as a string, or null.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class ReduceAndPrefixComboBoxGetterTransaction : Transaction
    {
        public string Get() => Invoke()?.ToString();
    }
}
