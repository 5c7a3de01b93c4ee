/*
 * Silicon revisions A0, B0 and C0, in that order.
 */
namespace Navassa.Periplous.Models
{
    public enum SiliconVersion
    {
        A0,
        B0,
        C0
    }
}
