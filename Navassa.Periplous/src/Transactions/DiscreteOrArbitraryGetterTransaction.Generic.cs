/*
 * Transaction whose Get runs the wrapped operation and returns the result as text, or null when
 * the result is null.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous.Transactions
{
public class DiscreteOrArbitraryGetterTransaction<T> : Transaction where T : IConvertible, IComparable
{
    public string Get()
    {
        return Invoke()?.ToString();
    }
}
}
