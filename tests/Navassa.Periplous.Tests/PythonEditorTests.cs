/*
 * Opens the Python Editor item from the View menu twice. Each time it checks that a visible
 * deprecation notice appears with its text, a background picture and a link, then closes it so the
 * next click must open the notice afresh.
 */
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.IronPython;
using Xunit;

namespace Navassa.Periplous.Tests
{
    [Collection("Argo")]
    public class PythonEditorTests
    {
        private readonly RunningArgo running;

        public PythonEditorTests(RunningArgo _running)
        {
            running = _running;
        }

        [Fact]
        public void ViewPythonEditorOpensTheNoticeWithPictureAndLinkAgainAfterClosing()
        {
            // The menu item is found once by its text and reused for both openings.
            var item = running.OnUiThread(() => ((ToolStripMenuItem)running.Argo.MainWindow.MainMenu.Items.Cast<ToolStripItem>().First(i => "View" == i.Text))
                .DropDownItems.Cast<ToolStripItem>().First(i => "Python Editor" == i.Text));
            for (int opening = 0; opening < 2; opening++)
            {
                // Clicking, checking and closing run in one UI-thread call, so the fixture's
                // notice-closing timer cannot close the window in between.
                string shown = running.OnUiThread(() =>
                {
                    item.PerformClick();
                    // Single fails if a notice from the first opening were still open during the
                    // second.
                    var window = Application.OpenForms.OfType<DeprecatedIronPython>().Single();
                    var link = window.Controls.OfType<LinkLabel>().Single();
                    // Visibility, the label that is not the link, whether the panel has a picture
                    // and the link's target are joined into one string, checked at both ends.
                    string seen = $"{window.Visible} {window.Controls.OfType<Label>().Single(l => l != link).Text} {window.Controls.OfType<Panel>().Single().BackgroundImage != null} {link.Links[0].LinkData}";
                    window.Close();
                    return seen;
                });
                Assert.StartsWith("True The IronPython editor is deprecated.", shown);
                Assert.EndsWith("True https://support.example/documents/produce-and-edit-python-sample-code", shown);
            }
        }
    }
}
