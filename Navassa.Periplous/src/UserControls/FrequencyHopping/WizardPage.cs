using System.Windows.Forms;

using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// One page of the frequency hopping wizard, showing its page view model, titled after the
    /// step, with its controls one under another.
    /// </summary>
    public class WizardPage : UserControl
    {
        private Label titleLabel;
        private FlowLayoutPanel body;

        public WizardPageViewModel ViewModel { get; protected set; }

        public WizardPage()
        {
            this.titleLabel = new Label { Dock = DockStyle.Top, Height = 30, Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12) };
            this.Controls.Add(this.titleLabel);
        }

        public virtual void RegisterPlugin(NavassaPeriplous plugin)
        {
        }

        /// <summary>
        /// Binds the page to its view model and titles it after the step.
        /// </summary>
        public void RegisterPlugin(NavassaPeriplous plugin, WizardPageViewModel model)
        {
            this.RegisterPlugin(plugin);
            this.ViewModel = model;
            this.titleLabel.Text = System.Text.RegularExpressions.Regex.Replace(model.GetType().Name.Replace("WizardPageViewModel", ""), "(\\B[A-Z])", " $1");
        }

        /// <summary>
        /// Adds controls below the title and the controls added before.
        /// </summary>
        protected void AddControls(params Control[] controls)
        {
            if (null == this.body)
            {
                this.body = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
                this.Controls.Add(this.body);
                this.body.BringToFront();
            }
            this.body.Controls.AddRange(controls);
        }

        protected static Label Note(string text) => new Label { AutoSize = true, MaximumSize = new System.Drawing.Size(760, 0), Margin = new Padding(6), Text = text };

        /// <summary>
        /// Called each time the wizard shows this page.
        /// </summary>
        public virtual void NotifyAppeared()
        {
        }
    }
}
