/*
 * Owns one instance of each of the thirteen wizard pages, all sharing one `FrequencyHoppingModel`,
 * and navigates among them. Each page is also stored in a dictionary keyed by its type. `Advance`
 * and `Retreat` ask the current page for the type of the page to go to, and `goToPage` looks that
 * type up and makes it current. Navigation starts at the introduction page. Neither method checks
 * `AllowAdvance` or `AllowRetreat`, so callers must honour those flags.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001.Device;
using Navassa.Periplous.Models.FrequencyHopping;
using System;
using System.Collections.Generic;
using NationalInstruments.UI;
using Table = System.Collections.Generic.List<double>;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class WizardViewModel : AbstractModel<WizardViewModel>
    {
        /// <summary>
        /// Every type a page returns from `Next` or `Previous` must be registered here, or the
        /// lookup in `goToPage` throws `KeyNotFoundException`.
        /// </summary>
        Dictionary<Type, WizardPageViewModel> pages = new Dictionary<Type, WizardPageViewModel>();

        public IntroductionWizardPageViewModel Introduction { get; }
        public TimingConstraintsWizardPageViewModel TimingConstraints { get; }
        public DualHopWizardPageViewModel DualHop { get; }
        public ConceptOverviewWizardPageViewModel ConceptOverview { get; }
        public NumberHopsDynamicWizardPageViewModel NumberHops { get; }
        public GainAndAttenuationWizardPageViewModel GainAndAttenuation { get; }
        public GainAndAttenuationSequenceWizardPageViewModel GainAndAttenuationSequence { get; }
        public NcoOnlyWizardPageViewModel NcoOnly { get; }
        public NcoChangeByPinWizardPageViewModel NcoChangeByPin { get; }
        public TableUploadWizardPageViewModel TableUpload { get; }
        public TableIndexByPinSequenceWizardPageViewModel TableIndexByPinSequence { get; }
        public TableSelectByPinSequenceWizardPageViewModel TableSelectByPinSequence { get; }
        public ExecutedSequenceWizardPageViewModel ExecutedSequence { get; }

        /// <summary>
        /// Being an auto-property initializer, this is already set when the constructor body passes
        /// it to each page.
        /// </summary>
        protected override string SettingsPrefix { get; } = "FrequencyHoppingWizard";
        /// <summary>
        /// Exposes the registered page instances, one per type.
        /// </summary>
        public IEnumerable<WizardPageViewModel> AllPages() => pages.Values;

        public WizardViewModel(NavassaPeriplous plugin, FrequencyHoppingModel fh)
        {
            Introduction = new IntroductionWizardPageViewModel(SettingsPrefix);
            TimingConstraints = new TimingConstraintsWizardPageViewModel(SettingsPrefix, fh);
            DualHop = new DualHopWizardPageViewModel(SettingsPrefix, fh);
            ConceptOverview = new ConceptOverviewWizardPageViewModel(SettingsPrefix, fh);
            NumberHops = new NumberHopsDynamicWizardPageViewModel(SettingsPrefix, fh);
            GainAndAttenuation = new GainAndAttenuationWizardPageViewModel(SettingsPrefix, fh);
            GainAndAttenuationSequence = new GainAndAttenuationSequenceWizardPageViewModel(SettingsPrefix, fh);
            NcoOnly = new NcoOnlyWizardPageViewModel(SettingsPrefix, fh);
            NcoChangeByPin = new NcoChangeByPinWizardPageViewModel(SettingsPrefix, fh);
            TableUpload = new TableUploadWizardPageViewModel(SettingsPrefix, fh);
            TableIndexByPinSequence = new TableIndexByPinSequenceWizardPageViewModel(SettingsPrefix, fh);
            TableSelectByPinSequence = new TableSelectByPinSequenceWizardPageViewModel(SettingsPrefix, fh);
            ExecutedSequence = new ExecutedSequenceWizardPageViewModel(SettingsPrefix, fh);

            // `Dictionary.Add` throws on a duplicate key, so each page type can be registered only
            // once.
            pages.Add(typeof(IntroductionWizardPageViewModel), Introduction);
            pages.Add(typeof(TimingConstraintsWizardPageViewModel), TimingConstraints);
            pages.Add(typeof(DualHopWizardPageViewModel), DualHop);
            pages.Add(typeof(ConceptOverviewWizardPageViewModel), ConceptOverview);
            pages.Add(typeof(NumberHopsDynamicWizardPageViewModel), NumberHops);
            pages.Add(typeof(GainAndAttenuationWizardPageViewModel), GainAndAttenuation);
            pages.Add(typeof(GainAndAttenuationSequenceWizardPageViewModel), GainAndAttenuationSequence);
            pages.Add(typeof(NcoOnlyWizardPageViewModel), NcoOnly);
            pages.Add(typeof(NcoChangeByPinWizardPageViewModel), NcoChangeByPin);
            pages.Add(typeof(TableUploadWizardPageViewModel), TableUpload);
            pages.Add(typeof(TableIndexByPinSequenceWizardPageViewModel), TableIndexByPinSequence);
            pages.Add(typeof(TableSelectByPinSequenceWizardPageViewModel), TableSelectByPinSequence);
            pages.Add(typeof(ExecutedSequenceWizardPageViewModel), ExecutedSequence);

            // Setting `Current` here raises its change notification, because the backing field
            // starts out null.
            Current = Introduction;

            AddChild(Introduction);
            AddChild(TimingConstraints);
            AddChild(DualHop);
            AddChild(ConceptOverview);
            AddChild(NumberHops);
            AddChild(GainAndAttenuation);
            AddChild(GainAndAttenuationSequence);
            AddChild(NcoOnly);
            AddChild(NcoChangeByPin);
            AddChild(TableUpload);
            AddChild(TableIndexByPinSequence);
            AddChild(TableSelectByPinSequence);
            AddChild(ExecutedSequence);
        }

        WizardPageViewModel _current;

        [TaxidiIgnore]
        public WizardPageViewModel Current
        {
            get { return _current; }
            private set
            {
                // Uses reference equality, so navigating to the page that is already current
                // raises no notification.
                if (!ReferenceEquals(_current, value))
                {
                    _current = value;
                    PropertyChanged(nameof(Current));
                }
            }
        }

        /// <summary>
        /// Calls the current page's `Next` whether or not `AllowAdvance` is set. Several pages
        /// commit their values to the model inside `Next`, so advancing also saves the page.
        /// </summary>
        public void Advance()
        {
            goToPage(Current.Next());
        }

        public void Retreat()
        {
            // On the introduction page, `Previous` throws `InvalidOperationException`, and the
            // exception propagates out of this call.
            goToPage(Current.Previous());
        }

        void goToPage(Type pageType)
        {
            // The dictionary indexer throws `KeyNotFoundException` for a type missing from
            // `pages`, and `Current` is left unchanged.
            Current = pages[pageType];
        }
    }
}
