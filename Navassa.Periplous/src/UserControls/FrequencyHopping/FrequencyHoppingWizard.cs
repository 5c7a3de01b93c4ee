/*
 * Hosts every page of the frequency hopping wizard in one panel and shows only the one its
 * WizardViewModel marks as current. RegisterPlugin builds a page control for each page view model,
 * keeps them in a dictionary keyed by model, and subscribes to each page and to the wizard. Back
 * and Next ask the wizard to move. The change of Current comes back as a notice that swaps the
 * visible page, refreshes the buttons and tells the new page it appeared. Notices about
 * AllowAdvance or AllowRetreat update the buttons only for the current page.
 */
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
        /// <summary>
        /// Keyed by view model reference, with one entry for each page returned by AllPages.
        /// </summary>
        private readonly Dictionary<WizardPageViewModel, WizardPage> pages = new Dictionary<WizardPageViewModel, WizardPage>();

        public FrequencyHoppingWizard() : base(800, 600)
        {
            this.pagePanel = new Panel { Dock = DockStyle.Fill };
            this.buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            this.nextButton = new Button { Text = "Next >" };
            this.backButton = new Button { Text = "< Back" };
            // In the right-to-left flow Next is added first, so it sits at the right edge with
            // Back to its left.
            this.buttonPanel.Controls.Add(this.nextButton);
            this.buttonPanel.Controls.Add(this.backButton);
            // The fill panel is added before the bottom-docked button strip. WinForms docks
            // later-added controls first, so the buttons take the bottom and the page fills the
            // rest.
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.buttonPanel);
            this.Title = "Frequency Hopping Wizard";
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            wizard = plugin.DeviceModel.FrequencyHopping.Wizard;

            foreach (var model in wizard.AllPages())
            {
                WizardPage page = newPage(plugin, model);
                page.Dock = DockStyle.Fill;
                // Hidden until showCurrent makes the current page visible.
                page.Visible = false;
                this.pagePanel.Controls.Add(page);
                pages[model] = page;
                model.AddSubscriber(this);
            }

            // Navigation goes through the wizard, which checks nothing: the buttons follow the
            // current page's flags. Next on the last page finishes and closes the wizard.
            this.nextButton.Click += (x, y) =>
            {
                if (wizard.Current is ExecutedSequenceWizardPageViewModel) this.Close();
                else if (wizard.Current.AllowAdvance) wizard.Advance();
            };
            this.backButton.Click += (x, y) => { if (wizard.Current.AllowRetreat) wizard.Retreat(); };

            wizard.AddSubscriber(this);
            // Shows the initial current page and sets the buttons without waiting for a notice.
            this.showCurrent();
        }

        /// <summary>
        /// The first matching case wins. Each page is registered before it is returned, and a view
        /// model type not listed gets a plain WizardPage.
        /// </summary>
        private static WizardPage newPage(NavassaPeriplous plugin, WizardPageViewModel model)
        {
            switch (model)
            {
                case IntroductionWizardPageViewModel m: { var page = new IntroductionWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case TimingConstraintsWizardPageViewModel m: { var page = new TimingConstraintsWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case DualHopWizardPageViewModel m: { var page = new DualHopWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case ConceptOverviewWizardPageViewModel m: { var page = new ConceptOverviewWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case NumberHopsDynamicWizardPageViewModel m: { var page = new NumberHopsDynamicWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case GainAndAttenuationWizardPageViewModel m: { var page = new GainAndAttenuationWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case GainAndAttenuationSequenceWizardPageViewModel m: { var page = new GainAndAttenuationSequenceWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case NcoOnlyWizardPageViewModel m: { var page = new NcoOnlyWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case NcoChangeByPinWizardPageViewModel m: { var page = new NcoChangeByPinWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case TableUploadWizardPageViewModel m: { var page = new TableUploadWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case TableIndexByPinSequenceWizardPageViewModel m: { var page = new TableIndexByPinSequenceWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case TableSelectByPinSequenceWizardPageViewModel m: { var page = new TableSelectByPinSequenceWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                case ExecutedSequenceWizardPageViewModel m: { var page = new ExecutedSequenceWizardPage(); page.RegisterPlugin(plugin, m); return page; }
                default: { var page = new WizardPage(); page.RegisterPlugin(plugin, model); return page; }
            }
        }

        private void showCurrent()
        {
            foreach (var page in pages)
                page.Value.Visible = ReferenceEquals(page.Key, wizard.Current);
            this.updateButtons();
            // NotifyAppeared lets the page refresh from models changed on earlier pages. A current
            // model with no dictionary entry gets no call.
            if (pages.TryGetValue(wizard.Current, out WizardPage current))
                current.NotifyAppeared();
        }

        private void updateButtons()
        {
            // On the last page the button reads Finish, but it is still enabled only while that
            // page allows advance.
            this.nextButton.Enabled = wizard.Current.AllowAdvance;
            this.nextButton.Text = wizard.Current is ExecutedSequenceWizardPageViewModel ? "Finish" : "Next >";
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
                    // Flags of pages other than the current one are ignored; showCurrent picks
                    // them up when that page becomes current. Before RegisterPlugin the wizard is
                    // null, so no model matches.
                    if (ReferenceEquals(model, wizard?.Current))
                        ControlUtilities.ExecuteThreadSafe(this, new Action(this.updateButtons));
                    break;
            }
        }
    }
}
