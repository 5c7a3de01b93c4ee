using System.Drawing;

namespace Raldaren.ucCollapsiblePanel.Properties
{
  /// <summary>
  /// The collapse button's arrow images. The original images are not in the tree, so these are blank
  /// 16 x 16 placeholders.
  /// </summary>
  internal static class Resources
  {
    internal static Bitmap upArrowBlueBgnd { get; } = new Bitmap(16, 16);
    internal static Bitmap downArrowBlueBgnd { get; } = new Bitmap(16, 16);
  }
}
