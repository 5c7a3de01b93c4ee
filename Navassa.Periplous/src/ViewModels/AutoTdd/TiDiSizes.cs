/*
 * Lists TiDi display sizes ordered from Tiny up to Huge.
 */
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels.AutoTdd
{
    public enum TiDiSizes
    {
        Tiny,
        Small,
        Normal,
        Large,
        Huge,
    }
}
