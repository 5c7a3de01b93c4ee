using System.Drawing;

namespace DortaTor.Argo.Properties
{
    /// <summary>
    /// The project's images; the originals are not in the tree, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Screenshot_2025_08_04_115913 => new Bitmap(540, 400);
    }
}
