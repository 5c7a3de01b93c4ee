/*
 * Tab pages that each host one InputWindow script editor, plus helpers that create, load and
 * remove such pages in a TabControl. A page built from a plugin acts as a factory. CreateNewScript
 * and LoadScript read script text from a file, build a new InputWindow with that text and the
 * plugin, and wrap it in a second page. They then add that page and select it. Pages built around
 * an InputWindow do not keep the plugin, so CreateNewScript needs a plugin-built page to read the
 * template path.
 */
using DortaTor.Argo.Interfaces;
using System.IO;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.IronPython
{
    public class ExtendedTabPage : TabPage
    {
        private IPluginSupportsIronPython _plugin { get; }

        public ExtendedTabPage(IPluginSupportsIronPython plugin)
        {
            _plugin = plugin;
        }


        public ExtendedTabPage(InputWindow userControl)
        {
            UserControl = userControl;
            Controls.Add(userControl);
        }

        public InputWindow UserControl { get; private set; }

        public void CreateNewScript(TabControl tabControl)
        {
            // The template path comes from the plugin, and every new script starts with that
            // file's contents; File.ReadAllText throws if the file is missing.
            InputWindow ucInputWindow = new InputWindow(File.ReadAllText(_plugin.IRON_PYTHON_TEMPLATE), _plugin)
            {
                Dock = DockStyle.Fill
            };
            // The name counts existing tabs, e.g. with 2 tabs open the new one is "New Script3",
            // so names can repeat after tabs are removed.
            ExtendedTabPage NuevaPageIron = new ExtendedTabPage(ucInputWindow)
            {
                Text = "New Script" + (tabControl.TabCount + 1),
            };
            tabControl.TabPages.Add(NuevaPageIron);
            tabControl.SelectedTab = NuevaPageIron;
            ucInputWindow.Rename = false;
        }

        public void LoadScript(TabControl tabControl, string fileName, string fileNameAndPath)
        {
            InputWindow ucInputWindow = new InputWindow(File.ReadAllText(fileNameAndPath), _plugin)
            {
                Dock = DockStyle.Fill
            };
            ExtendedTabPage NuevaPageIron = new ExtendedTabPage(ucInputWindow)
            {
                Text = fileName
            };
            tabControl.TabPages.Add(NuevaPageIron);
            tabControl.SelectedTab = NuevaPageIron;
            // Stores the editor's loaded text as InitialText, read through the new page's
            // UserControl, which is ucInputWindow itself.
            ucInputWindow.InitialText = NuevaPageIron.UserControl.pythonInput.Text;
            ucInputWindow.Rename = false;
        }

        public void RemoveTab(TabControl tabControl)
        {
            // Removes whichever tab is selected, not necessarily this page.
            tabControl.TabPages.Remove(tabControl.SelectedTab);
        }
    }
}
