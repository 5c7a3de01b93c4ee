/*
 * Contract shortening a generated name; class naming applies it last.
 */
namespace DortaTor.Morpheus.NameShorteners
{
    public interface INameShortener
    {
        string Shorten(string name);
    }
}
