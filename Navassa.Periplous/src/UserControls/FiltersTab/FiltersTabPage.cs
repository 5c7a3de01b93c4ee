/*
 * Lays out an Rx filter tab with a combo box for the number of dynamic profiles. For each Rx port
 * of the two channels it adds a group of MAX_PROFILES profile controls. InitializeComponent builds
 * every control in the constructor. RegisterPlugin then binds the combo box to the device model's
 * NumDynamicProfiles, binds each profile control to its port and profile index, and subscribes to
 * the device and switching view models. Device notices redisplay the profile count, and switching
 * notices enable or disable the combo box.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.FiltersTab
{
    /// <summary>
    /// Rx channel filters: the number of dynamic profiles, and per Rx port one filter choice for
    /// each profile.
    /// </summary>
    public class FiltersTabPage : LeftTab, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<DynamicProfileSwitchingViewModel>
    {
        /// <summary>
        /// Sets how many profile controls are built per port, whatever profile count is selected.
        /// </summary>
        public const int MAX_PROFILES = 6;

        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox dynamicProfilesGroup;
        private EnumComboBox<adrv9001_NumDynamicProfiles_e> numDynamicProfilesBox;
        private GroupBox[] portGroups;
        /// <summary>
        /// Indexed [port, profile], with port 0 for channel 1 and port 1 for channel 2.
        /// </summary>
        private DynamicProfileControl[,] profileControls;

        private ComboBoxEnumGetterTransaction<adrv9001_NumDynamicProfiles_e> NumDynamicProfilesGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_NumDynamicProfiles_e> NumDynamicProfilesSet { get; set; }

        public FiltersTabPage()
        {
            this.InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            var deviceModel = plugin.DeviceModel;

            this.NumDynamicProfilesGet = new ComboBoxEnumGetterTransaction<adrv9001_NumDynamicProfiles_e>(this.numDynamicProfilesBox, () => deviceModel.NumDynamicProfiles, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.NumDynamicProfiles)));
            this.NumDynamicProfilesSet = new ComboBoxEnumSetterTransaction<adrv9001_NumDynamicProfiles_e>(x => deviceModel.NumDynamicProfiles = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.NumDynamicProfiles)));
            // A selection change writes the new count straight to the device model.
            this.numDynamicProfilesBox.SelectedIndexChanged += this.NumDynamicProfilesSet.Set;

            // Switching is offered only while an enabled Rx port runs fast enough.
            var switching = new DynamicProfileSwitchingViewModel(deviceModel);
            // Sets the initial state only; later MayEnable changes arrive through
            // NotifyPropertyChanged.
            this.numDynamicProfilesBox.Enabled = switching.MayEnable;

            var rxPorts = new[] { deviceModel.Channel1.RxPort as RxPortModel, deviceModel.Channel2.RxPort as RxPortModel };
            for (int port = 0; port < rxPorts.Length; port++)
            {
                this.portGroups[port].Text = $"{rxPorts[port].Port}{rxPorts[port].ChannelIndex}";
                new PortEnableListener<PortModel>(rxPorts[port], this.portGroups[port]);
                // Profile indexes run from 0 to 5, matching the second index of profileControls.
                for (byte profile = 0; profile < MAX_PROFILES; profile++)
                {
                    this.profileControls[port, profile].RegisterPlugin(plugin, rxPorts[port], profile);
                }
            }

            // Subscriptions come last, after every control is bound.
            switching.AddSubscriber(this);
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(NavassaDeviceModel.NumDynamicProfiles) == propertyName)
                this.NumDynamicProfilesGet?.Get();
        }

        public void NotifyPropertyChanged(DynamicProfileSwitchingViewModel model, string propertyName)
        {
            // Goes through ExecuteThreadSafe on the combo box rather than setting Enabled
            // directly.
            if (nameof(DynamicProfileSwitchingViewModel.MayEnable) == propertyName)
                ControlUtilities.ExecuteThreadSafe(this.numDynamicProfilesBox, new System.Action(() => this.numDynamicProfilesBox.Enabled = model.MayEnable));
        }

        /// <summary>
        /// Builds two port groups of MAX_PROFILES controls each. A group is 40 + 32 px per profile
        /// tall, which is 232 px for six profiles. This must run before RegisterPlugin, which
        /// indexes into portGroups and profileControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            this.dynamicProfilesGroup = new GroupBox { Text = "Dynamic Profiles", Size = new System.Drawing.Size(420, 60), Margin = new Padding(6) };
            this.numDynamicProfilesBox = new EnumComboBox<adrv9001_NumDynamicProfiles_e> { Location = new System.Drawing.Point(15, 22), Size = new System.Drawing.Size(380, 21) };
            this.dynamicProfilesGroup.Controls.Add(this.numDynamicProfilesBox);
            this.flowLayoutPanel1.Controls.Add(this.dynamicProfilesGroup);

            this.portGroups = new GroupBox[2];
            this.profileControls = new DynamicProfileControl[2, MAX_PROFILES];
            for (int port = 0; port < 2; port++)
            {
                this.portGroups[port] = new GroupBox { Text = "Rx", Size = new System.Drawing.Size(420, 40 + 32 * MAX_PROFILES), Margin = new Padding(6) };
                var profiles = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                for (int profile = 0; profile < MAX_PROFILES; profile++)
                {
                    this.profileControls[port, profile] = new DynamicProfileControl();
                    profiles.Controls.Add(this.profileControls[port, profile]);
                }
                this.portGroups[port].Controls.Add(profiles);
                this.flowLayoutPanel1.Controls.Add(this.portGroups[port]);
            }

            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "FiltersTabPage";
            this.Size = new System.Drawing.Size(900, 700);
        }
    }
}
