using System.Windows.Forms;

using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// One page of the frequency hopping wizard, showing its page view model. Pages without a
    /// view of their own are shown as this plain page, titled after the step.
    /// </summary>
    public class WizardPage : UserControl
    {
        private Label titleLabel;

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
        /// Binds a page that has no view of its own to its view model.
        /// </summary>
        public void RegisterPlugin(NavassaPeriplous plugin, WizardPageViewModel model)
        {
            this.RegisterPlugin(plugin);
            this.ViewModel = model;
            this.titleLabel.Text = model.GetType().Name.Replace("WizardPageViewModel", "");
        }

        /// <summary>
        /// Called each time the wizard shows this page.
        /// </summary>
        public virtual void NotifyAppeared()
        {
        }
    }
}
