/*
 * Holds the DPD init settings in an adrv9001_DpdInitCfg_t; each property reads and writes that
 * struct directly and reports changes through notifications. Four polynomial term view models, one
 * per tap, are children of this model and report back to it as subscribers. When a tap's term mask
 * changes, NotifyPropertyChanged copies the mask into the struct's per-tap model order array at
 * that tap's index. The struct therefore stays the one place where all these settings are
 * gathered.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;

using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.DPD
{
	public class DpdInitModel : AbstractModel<DpdInitModel>, IModelSubscriber<PolynomialTermsViewModel>
    {
        /// <summary>
        /// These are property names, used as the keys for change notifications.
        /// </summary>
        public const string AMPLIFIER_TYPE = nameof(AmplifierType);
        public const string DPD_MODEL = nameof(DpdModel);
        public const string CHANGE_MODEL_TAP_ORDERS = nameof(ChangeModelTapOrders);
        public const string PRE_LUT_SCALE = nameof(PreLutScale);
        public const string LUT_SIZE = nameof(LutSize);
        public const string ENABLE = nameof(Enable);

        protected override string SettingsPrefix { get; }
        public PolynomialTermsViewModel Tap0 { get; }
        public PolynomialTermsViewModel Tap1 { get; }
        public PolynomialTermsViewModel Tap2 { get; }
        public PolynomialTermsViewModel Tap3 { get; }

        /// <summary>
        /// Assigned once in the constructor. The property setters assign its fields in place, which
        /// only compiles if it is a reference type, so every setter changes this one instance.
        /// </summary>
        public adrv9001_DpdInitCfg_t Struct { get; }

        NavassaDeviceModel deviceModel { get; }

        public DpdInitModel(string parentPrefix, NavassaDeviceModel _deviceModel)
        {
            SettingsPrefix = parentPrefix + ".DPD";
            this.deviceModel = _deviceModel;

            Struct = new adrv9001_DpdInitCfg_t();

            // The default pre-LUT scale is 8; it is set through the property, so it is written
            // into the struct and notified.
            PreLutScale = 8;

            // Each tap gets an index from 0 to 3, which is the slot NotifyPropertyChanged later
            // writes its mask to. Each tap is subscribed so that its mask changes reach this
            // model, and it is added as a child.
            Tap0 = new PolynomialTermsViewModel(SettingsPrefix, 0);
            Tap0.AddSubscriber(this);
            AddChild(Tap0);
            Tap1 = new PolynomialTermsViewModel(SettingsPrefix, 1);
            Tap1.AddSubscriber(this);
            AddChild(Tap1);
            Tap2 = new PolynomialTermsViewModel(SettingsPrefix, 2);
            Tap2.AddSubscriber(this);
            AddChild(Tap2);
            Tap3 = new PolynomialTermsViewModel(SettingsPrefix, 3);
            Tap3.AddSubscriber(this);
            AddChild(Tap3);
        }

        public adrv9001_DpdAmplifier_e AmplifierType
        {
            get { return Struct.amplifierType; }
            set
            {
                if (Struct.amplifierType != value)
                {
                    Struct.amplifierType = value;
                    PropertyChanged(AMPLIFIER_TYPE);
                }
            }
        }

        public adrv9001_DpdModel_e DpdModel
        {
            get { return Struct.model; }
            set
            {
                if (Struct.model != value)
                {
                    Struct.model = value;
                    PropertyChanged(DPD_MODEL);
                }
            }
        }

        public bool ChangeModelTapOrders
        {
            get { return Struct.changeModelTapOrders; }
            set
            {
                if (Struct.changeModelTapOrders != value)
                {
                    Struct.changeModelTapOrders = value;

                    // Turning tap order changes off calls RestoreState on every tap before the
                    // notification is raised.
                    if(!value)
                    {
                        Tap0.RestoreState();
                        Tap1.RestoreState();
                        Tap2.RestoreState();
                        Tap3.RestoreState();
                    }

                    PropertyChanged(CHANGE_MODEL_TAP_ORDERS);
                }
            }
        }

        public byte PreLutScale
        {
            get { return Struct.preLutScale; }
            set
            {
                if (Struct.preLutScale != value)
                {
                    Struct.preLutScale = value;
                    PropertyChanged(PRE_LUT_SCALE);
                }
            }
        }

        public adrv9001_DpdLutSize_e LutSize
        {
            get { return Struct.lutSize; }
            set
            {
                if (Struct.lutSize != value)
                {
                    Struct.lutSize = value;
                    PropertyChanged(LUT_SIZE);
                }
            }
        }

        public bool Enable
        {
            get { return Struct.enable; }
            set
            {
                if (Struct.enable != value)
                {
                    Struct.enable = value;
                    PropertyChanged(ENABLE);
                }
            }
        }

        public bool ClgcEnable
        {
            // Stored as a byte: the setter writes 1 or 0, and any nonzero byte reads as true.
            get { return Struct.clgcEnable != 0; }
            set
            {
                if (ClgcEnable != value)
                {
                    Struct.clgcEnable = (byte)(value ? 1 : 0);
                    PropertyChanged(nameof(ClgcEnable));
                }
            }
        }

        public void NotifyPropertyChanged(PolynomialTermsViewModel model, string propertyName)
        {
			// Only TermsMask changes are copied; other tap properties are ignored. TapIndex
			// indexes the array directly, so it must be in range; for example, Tap2 writes its
			// mask into modelOrdersForEachTap[2].
			switch(propertyName)
            {
                case nameof(PolynomialTermsViewModel.TermsMask):
                    Struct.modelOrdersForEachTap[model.TapIndex] = model.TermsMask;
                    break;
            }
        }
    }
}
