/*
 * Product choices; ADRV9002, with value zero, is the only member.
 */
namespace Navassa.Periplous.Models
{
    public enum Products
    {
        ADRV9002 = 0,
    }
}
