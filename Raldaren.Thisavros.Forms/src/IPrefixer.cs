/*
 * Contract for turning an unprefixed property name into its prefixed form.
 */
namespace Raldaren.Thisavros.Forms
{
    public interface IPrefixer
    {
        string PrefixedProperty(string unprefixed);
    }
}
