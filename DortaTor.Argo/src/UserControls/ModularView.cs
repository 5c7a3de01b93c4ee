using System.Drawing;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// A separate window opened through the ModularViewManager, at most one per type.
    /// </summary>
    public class ModularView : Form
    {
        public ModularView() : this(600, 400) { }

        public ModularView(int width, int height)
        {
            ClientSize = new Size(width, height);
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += (sender, e) => NotifyClosing();
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Called as the window closes; subclasses stop their background work here.
        /// </summary>
        public virtual void NotifyClosing()
        {
        }
    }
}
