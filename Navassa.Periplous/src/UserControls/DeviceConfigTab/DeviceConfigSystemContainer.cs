/*
 * Binds four drop-down selectors (product, duplex, setup and channels) to a plugin's device model,
 * and passes the same model to the frequency-units selector and the stop light. The constructor
 * only builds the controls, so RegisterPlugin must run before anything is bound. It fills the
 * product list and creates getter transactions that push model values into the boxes. It also
 * creates setter transactions, wired to SelectedIndexChanged, that write selections back to the
 * model, and finally subscribes this control to the model. After that, NotifyPropertyChanged
 * refreshes whichever boxes depend on the changed property.
 */
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.SuppressableForms;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public partial class DeviceConfigSystemContainer : System.Windows.Forms.UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        #region Duplex
        /// <summary>
        /// Only a getter is kept for duplex; the box's selection is written back through the
        /// model's own DuplexSet transaction.
        /// </summary>
        protected ComboBoxEnumGetterTransaction<Duplex> DuplexGet { get; set; }

        #endregion

        #region Channels
        protected ComboBoxEnumGetterTransaction<Channels> NumChannelsGet { get; set; }

        protected ComboBoxEnumSetterTransaction<Channels> NumChannelsSet { get; set; }
        
        #endregion

        #region Setup
        /// <summary>
        /// Setup uses SetupsExtended rather than Setups so the box can offer the extra
        /// CustomAdvanced choice, which the model stores as Custom plus a flag.
        /// </summary>
        private ComboBoxEnumGetterTransaction<SetupsExtended> SetupGet { get; set; }

        private ComboBoxEnumSetterTransaction<SetupsExtended> SetupSet { get; set; }

        #endregion

        #region Product
        protected ComboBoxEnumGetterTransaction<adrv9001_PartNumber_e> ProductGet { get; set; }

        protected ComboBoxEnumSetterTransaction<adrv9001_PartNumber_e> ProductSet { get; set; }

        #endregion




        /// <summary>
        /// Nothing is bound here; until RegisterPlugin runs, the transaction properties are null
        /// and the null-conditional calls in NotifyPropertyChanged do nothing.
        /// </summary>
        public DeviceConfigSystemContainer()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            NavassaDeviceModel DeviceModel = plugin.DeviceModel;

            this.frequencyUnitsPreferenceSelector1.SetModel(DeviceModel.UnitPreferences);
            this.stopLight1.SetModel(DeviceModel);


            #region Product
            // The product list is fixed here; each entry pairs a display label with a part-number
            // enum value.
            this.productSelector.DataSource = new EnumViewModel<adrv9001_PartNumber_e>[]
            {
                new EnumViewModel<adrv9001_PartNumber_e>
                    {Label = "ADRV9002 2T2R", Enum = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002},
                new EnumViewModel<adrv9001_PartNumber_e>
                    {Label = "ADRV9003 1T2R NoDPD", Enum = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9003},
                new EnumViewModel<adrv9001_PartNumber_e>
                    {Label = "ADRV9004 2T2R NoDPD", Enum = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9004},
                new EnumViewModel<adrv9001_PartNumber_e>
                    {Label = "ADRV9005 1T1R TDD", Enum = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9005},
                new EnumViewModel<adrv9001_PartNumber_e>
                    {Label = "ADRV9006 2T2R Lite", Enum = (adrv9001_PartNumber_e)6537}
            };

            // The getter reads DeviceModel.Product into productSelector and is tied to the model's
            // prefixed product property.
            this.ProductGet = new ComboBoxEnumGetterTransaction<adrv9001_PartNumber_e>(
                productSelector,
                () => DeviceModel.Product, 
                DeviceModel.PrefixedProperty(DeviceModel.ProductProperty));

            this.ProductSet = new ComboBoxEnumSetterTransaction<adrv9001_PartNumber_e>(
                x => DeviceModel.Product = x,
                DeviceModel.ProductProperty);
            // A change of selection on the box flows back into DeviceModel.Product through the
            // setter transaction.
            this.productSelector.SelectedIndexChanged += this.ProductSet.Set;
            #endregion

            #region Duplex
            this.systemSelector.SelectedIndexChanged += DeviceModel.DuplexSet.Set;

            this.DuplexGet = new ComboBoxEnumGetterTransaction<Duplex>(
                systemSelector,
                () => DeviceModel.Duplex,
                DeviceModel.PrefixedProperty(DeviceModel.DuplexProperty));
            #endregion

            #region Setup
            // Maps a SetupsExtended choice onto the model. CustomAdvanced sets
            // ExpandedCustomSearch, stores Setups.Custom and shows a suppressible notice keyed by
            // CustomExtendedDialog in the user settings. Any other value clears the flag and is
            // cast straight to Setups, so those values must line up numerically with Setups.
            EnumSetterDelegate<SetupsExtended> setupSetter = setupExtended =>
            {
                if (SetupsExtended.CustomAdvanced == setupExtended)
                {
                    DeviceModel.ExpandedCustomSearch = true;
                    DeviceModel.Setup = Setups.Custom;
                    SuppressableNoticeControl.TryCreate(plugin.UserSettings,
                        "Custom Extended",
                        "CustomExtendedDialog",
                        "Custom Extended setup allows the System Clock to run as slow as 150 MHz. This imposes certain constraints on the system. If AGC is enabled, there should be an analog RF band-limiting filter before the Rx input with a bandwidth equal to half the System Clock frequency.");
                    return;
                }

                DeviceModel.ExpandedCustomSearch = false;
                DeviceModel.Setup = (Setups)setupExtended;
            };

            // The getter reverses the setter's mapping: Setup Custom with ExpandedCustomSearch
            // true shows as CustomAdvanced, while Custom with the flag false shows as Custom, as
            // does every other setup, cast directly. The last lambda supplies the box's items from
            // SetupsViewModelProvider for the current model.
            SetupGet = new ComboBoxEnumGetterTransaction<SetupsExtended>(setupSelector,
                () => DeviceModel.ExpandedCustomSearch && Setups.Custom == DeviceModel.Setup
                    ? SetupsExtended.CustomAdvanced
                    : (SetupsExtended) DeviceModel.Setup,
                setupSetter,
                () =>
                {
                    // As a side effect of building the list, the units selector is enabled only
                    // while the stored setup is Custom, which includes the CustomAdvanced case.
                    this.frequencyUnitsPreferenceSelector1.Enabled = Setups.Custom == DeviceModel.Setup;
                    var setups = SetupsViewModelProvider.GetSetups(DeviceModel);
                    return setups;
                },
                DeviceModel.PrefixedProperty(DeviceModel.SetupProperty));

            this.SetupSet = new ComboBoxEnumSetterTransaction<SetupsExtended>(
                setupSetter,
                DeviceModel.PrefixedProperty(DeviceModel.SetupProperty));
            setupSelector.SelectedIndexChanged += this.SetupSet.Set;

            #endregion

            #region Channels
            // One delegate is shared by the channel getter and setter transactions.
            EnumSetterDelegate<Channels> channelSetter = x => DeviceModel.Channels = x;

            // The channel choices are produced from the current model, which is why Duplex and
            // Setup notifications also refresh this box.
            this.NumChannelsGet = new ComboBoxEnumGetterTransaction<Channels>(numChannelsSelector,
                () => DeviceModel.Channels,
                channelSetter,
                () =>
                {
                    var setups = ChannelsViewModel.ChannelsViewModels(DeviceModel);
                    return setups;

                },
                DeviceModel.PrefixedProperty(DeviceModel.ChannelsProperty));
            this.NumChannelsSet = new ComboBoxEnumSetterTransaction<Channels>(channelSetter,
                DeviceModel.PrefixedProperty(DeviceModel.ChannelsProperty));

            numChannelsSelector.SelectedIndexChanged += this.NumChannelsSet.Set;
            #endregion


            // Subscribing last means no notification reaches NotifyPropertyChanged before every
            // transaction above exists.
            DeviceModel.AddSubscriber(this);
        }

        /// <summary>
        /// Dispatches on the property name as a string; names not listed here are ignored. A Duplex
        /// or Setup change also refreshes the channel box because its choices depend on them.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "Duplex":
                    this.DuplexGet?.Get();
                    this.NumChannelsGet?.Get();
                    break;
                case "Setup":
                    this.SetupGet?.Get();
                    this.NumChannelsGet?.Get();
                    break;
                case "Channels":
                    this.NumChannelsGet?.Get();
                    break;
                case "Product":
                    this.ProductGet?.Get();
                    break;
            }
        }
    }
}
