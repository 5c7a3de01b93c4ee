// Blank placeholder images for the pictures the plug-in's controls show (help icons, block diagrams);
// the original image resources are not in the tree.
using System.Drawing;

namespace Navassa.Periplous.Properties
{
    internal static class Resources
    {
        private static Bitmap blank() => new Bitmap(16, 16);

        internal static Bitmap Question => blank();
        internal static Bitmap Rx => blank();
        internal static Bitmap Tx => blank();
        internal static Bitmap agc_overview => blank();
        internal static Bitmap agc_peak => blank();
        internal static Bitmap agc_power => blank();
    }
}
