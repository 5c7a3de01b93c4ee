using System;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// The main window's tabs; the plugin contributes its pages and listens for tab changes.
    /// </summary>
    public class MainTabs : TabControl
    {
        public void ContributeMainTab(string name, Control page)
        {
            TabPage tab = new TabPage(name) { AutoScroll = true };
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            TabPages.Add(tab);
        }

        public void ContributeTabChangeListener(EventHandler listener)
        {
            SelectedIndexChanged += listener;
        }
    }
}
