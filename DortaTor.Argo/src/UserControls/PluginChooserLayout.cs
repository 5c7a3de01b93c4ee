using System.Drawing;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// Lists one button per product plugin, top to bottom.
    /// </summary>
    public class PluginChooserLayout : FlowLayoutPanel
    {
        public PluginChooserLayout()
        {
            FlowDirection = FlowDirection.TopDown;
            // WrapContents off keeps every button in one column. With AutoScroll on, a long list
            // scrolls instead of starting a second column.
            WrapContents = false;
            AutoScroll = true;
            Padding = new Padding(20);
        }

        public void AddButton(PluginChooserButton button)
        {
            Controls.Add(button);
        }
    }

    public class PluginChooserButton : Button
    {
        public PluginChooserButton()
        {
            Size = new Size(420, 60);
            Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Bold);
        }
    }
}
