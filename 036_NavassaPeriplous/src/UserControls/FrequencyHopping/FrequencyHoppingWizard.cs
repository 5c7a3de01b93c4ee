using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;

using Raldaren.Thisavros.Forms;

using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Steps through the frequency hopping wizard pages, one at a time, with Back and Next allowed
    /// as the current page says.
    /// </summary>
    public class FrequencyHoppingWizard : ModularView, IModelSubscriber<WizardViewModel>, IModelSubscriber<WizardPageViewModel>
    {
        private Panel pagePanel;
        private FlowLayoutPanel buttonPanel;
        private Button backButton;
        private Button nextButton;

        private WizardViewModel wizard;
        private readonly Dictionary<WizardPageViewModel, WizardPage> pages = new Dictionary<WizardPageViewModel, WizardPage>();

        public FrequencyHoppingWizard() : base(800, 600)
        {
            this.pagePanel = new Panel { Dock = DockStyle.Fill };
            this.buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            this.nextButton = new Button { Text = "Next >" };
            this.backButton = new Button { Text = "< Back" };
            this.buttonPanel.Controls.Add(this.nextButton);
            this.buttonPanel.Controls.Add(this.backButton);
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.buttonPanel);
            this.Title = "Frequency Hopping Wizard";
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            wizard = plugin.DeviceModel.FrequencyHopping.Wizard;

            foreach (var model in wizard.AllPages())
            {
                WizardPage page;
                if (model is TimingConstraintsWizardPageViewModel timing)
                {
                    var timingPage = new TimingConstraintsWizardPage();
                    timingPage.RegisterPlugin(plugin, timing);
                    page = timingPage;
                }
                else
                {
                    page = new WizardPage();
                    page.RegisterPlugin(plugin, model);
                }
                page.Dock = DockStyle.Fill;
                page.Visible = false;
                this.pagePanel.Controls.Add(page);
                pages[model] = page;
                model.AddSubscriber(this);
            }

            // Navigation goes through the wizard, which checks nothing: the buttons follow the
            // current page's flags.
            this.nextButton.Click += (x, y) => { if (wizard.Current.AllowAdvance) wizard.Advance(); };
            this.backButton.Click += (x, y) => { if (wizard.Current.AllowRetreat) wizard.Retreat(); };

            wizard.AddSubscriber(this);
            this.showCurrent();
        }

        private void showCurrent()
        {
            foreach (var page in pages)
                page.Value.Visible = ReferenceEquals(page.Key, wizard.Current);
            this.updateButtons();
            if (pages.TryGetValue(wizard.Current, out WizardPage current))
                current.NotifyAppeared();
        }

        private void updateButtons()
        {
            this.nextButton.Enabled = wizard.Current.AllowAdvance;
            this.backButton.Enabled = wizard.Current.AllowRetreat;
        }

        public void NotifyPropertyChanged(WizardViewModel model, string propertyName)
        {
            if (nameof(WizardViewModel.Current) == propertyName)
                ControlUtilities.ExecuteThreadSafe(this, new Action(this.showCurrent));
        }

        public void NotifyPropertyChanged(WizardPageViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(WizardPageViewModel.AllowAdvance):
                case nameof(WizardPageViewModel.AllowRetreat):
                    if (ReferenceEquals(model, wizard?.Current))
                        ControlUtilities.ExecuteThreadSafe(this, new Action(this.updateButtons));
                    break;
            }
        }
    }
}
