/*
 * Builds one row for a dynamic channel-filter profile, with a label, a filter combo box and a
 * radio button that picks which profile the port displays. RegisterPlugin must run before any
 * notification arrives, because it stores the device model and profile index that every other
 * method reads. After that, device, port and port view-model notifications keep the row's enabled
 * state, its sample-rate label and its radio button in step with the models.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.FiltersTab
{
    public partial class DynamicProfileControl : UserControl, 
        IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<PortModel>, IModelSubscriber<PortViewModel>
    {
        private NavassaDeviceModel navassaDeviceModel;

        /// <summary>
        /// Position of this row among the profiles, also used as the power-of-two divisor of the
        /// sample rate.
        /// </summary>
        private byte ProfileIndex { get; set; }

        public DynamicProfileControl()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin, RxPortModel portModel, byte profileIndex)
        {
            navassaDeviceModel = plugin.DeviceModel;
            ProfileIndex = profileIndex;

            // Checking the radio button, or picking a new combo entry, makes this profile the one
            // the port displays.
            radioButton1.CheckedChanged += new EventHandler((x,y) => { if (radioButton1.Checked) portModel.ViewModel.DisplayedChannelFilter = profileIndex; });
            combobox.RegisterPlugin(plugin.UserSettings, portModel.ChannelFilters[profileIndex].ViewModel);
            combobox.SelectedIndexChanged += new EventHandler((x,y) => { portModel.ViewModel.DisplayedChannelFilter = profileIndex; });

            navassaDeviceModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
            portModel.ViewModel.AddSubscriber(this);
        }

        private void updateSampleRates()
        {
            // Uses the first enabled Rx port whose dataport rate exceeds 32 MHz, and falls back to
            // 61.44 MHz when none does.
            RxPortModelBase first = navassaDeviceModel.EnabledRxPorts().Where(rx => 32000000 < rx.DataportSampleRate_Hz).FirstOrDefault();
            var sampleRate = (first is null)? 61440000: first.DataportSampleRate_Hz;

            // Profiles are numbered in reverse and each index halves the rate, e.g. with 4
            // profiles and a 61.44 MHz rate, index 1 reads "Profile 2: 30.72 MSPS".
            Func<string> calculateNewText = () => string.Format(
                "Profile {0}: {1} MSPS", 
                navassaDeviceModel.NumDynamicProfiles - ProfileIndex - 1, 
                sampleRate / 1e6 / Math.Pow(2, ProfileIndex));

            // With switching off, index 0 shows "Filter Coefficients" and the others show "N/A"; a
            // disabled row also shows "N/A".
            if (0 == ProfileIndex)
                sourceLabel.Text = (navassaDeviceModel.DynamicProfileSwitchingEnabled) ? calculateNewText() : "Filter Coefficients";
            else sourceLabel.Text = (navassaDeviceModel.DynamicProfileSwitchingEnabled && Enabled) ? calculateNewText() : "N/A";
        }

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            // Checks the button only when this row is the displayed filter.
            if ("DisplayedChannelFilter" == propertyName)
                radioButton1.Checked = ProfileIndex == model.DisplayedChannelFilter;
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if ("NumDynamicProfiles" == propertyName)
            {
                // A row is enabled only while its index is below the profile count, e.g. 3
                // profiles enable indices 0 to 2; a row that turns disabled keeps its old label
                // text.
                Enabled = ProfileIndex < (int)model.NumDynamicProfiles;
                if (Enabled) updateSampleRates();
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if ("DataportSampleRate_Hz" == propertyName)
                updateSampleRates();
        }
    }
}
