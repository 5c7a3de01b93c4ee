using System.Windows.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// The configuration tabs on the left of the main window, contributed by the plugin.
    /// </summary>
    public class ConfigurationTabControl : TabControl
    {
        public void ContributeLeftTab(string name, Control page)
        {
            TabPage tab = new TabPage(name) { AutoScroll = true };
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            TabPages.Add(tab);
        }
    }
}
