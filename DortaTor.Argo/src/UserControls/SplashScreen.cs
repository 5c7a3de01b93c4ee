using System;
using System.Drawing;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// Shown on its own thread while Argo boots. ThreadsafeDispose may be called from any
    /// thread, also before the window is shown; it then closes as soon as it appears.
    /// </summary>
    public class SplashScreen : Form
    {
        private readonly object closeLock = new object();
        private bool closeRequested;

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 160);
            BackColor = Color.White;

            Controls.Add(new Label
            {
                Text = "Argo " + Argo.Version + Environment.NewLine + Environment.NewLine + "Loading...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(FontFamily.GenericSansSerif, 14F, FontStyle.Bold)
            });
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            lock (closeLock)
            {
                if (closeRequested)
                    Close();
            }
        }

        public void ThreadsafeDispose()
        {
            lock (closeLock)
            {
                closeRequested = true;
                if (!IsHandleCreated || IsDisposed)
                    return;
            }

            BeginInvoke(new Action(Close));
        }
    }
}
