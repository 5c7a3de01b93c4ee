/*
 * Links one Tx channel's DPD initialization panel to its port model and DPD init model through
 * pairs of getter and setter transactions. A setter writes a control's value into the model when
 * the user edits it. A getter reads the model value back into the control when the model reports
 * that property as changed. The transaction properties stay null until SetModel runs, and the
 * change handlers call them with ?. to allow for that. ModelTapPolynomialControl does the same for
 * one tap, using eight term check boxes and a hex mask label that all share one TermsMask value.
 */
using Raldaren.ucCollapsiblePanel;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.DPD;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.UserControls.Advanced;
using Navassa.Periplous.ViewModels;
using System;
using System.Windows.Forms;
using System.Linq;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Argo.Models;
using System.Security.Cryptography;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.TiDiBuilder;

namespace Navassa.Periplous.UserControls.InitializationTab.DpdPanel
{
    public partial class DpdInitChannelGroup : UserControl, IModelSubscriber<PortModel>, IModelSubscriber<DpdInitModel>
    {
        #region Transaction Props
        protected ComboBoxBooleanViewModelGetterTransaction ModelTapTypeGet { get; set; }
        protected ComboBoxBooleanViewModelSetterTransaction ModelTapTypeSet { get; set; }
        protected BoundedTextBoxGetterTransaction<double> PreLutScaleGet { get; set; }
        protected BoundedTextBoxSetterTransaction<double> PreLutScaleSet { get; set; }
        protected ComboBoxEnumGetterTransaction<adrv9001_DpdLutSize_e> LutSizeGet { get; set; }
        protected ComboBoxEnumSetterTransaction<adrv9001_DpdLutSize_e> LutSizeSet { get; set; }

        /// <summary>
        /// The model stores PreLutScale as a byte in quarter steps, and the text box shows that
        /// byte divided by this factor. For example, a stored 3 shows as 0.75, and an entered 2.5
        /// is stored as 10.
        /// </summary>
        private double lutScalar { get; } = 4;
        #endregion

        public DpdInitChannelGroup()
        {
            InitializeComponent();

            // With a range of 0 to 3.75 in steps of 0.25, the text box can only produce the byte
            // values 0 to 15 once multiplied by lutScalar.
            this.precompanderScaleTextbox.BoundsAndStepSize(0, 3.75, 1.0 / 4.0);

            // The "Default" item maps to ChangeModelTapOrders = false and the "Custom" item maps
            // to true, through ValueMember "Value".
            this.modelTapSelector.DataSource = new[]
            {
                new BooleanViewModel { Label = "Default", Value = false },
                new BooleanViewModel { Label = "Custom", Value = true},
            };
            this.modelTapSelector.ValueMember = "Value";
            this.modelTapSelector.DisplayMember = "Label";

            // Only the 256 and 512 LUT sizes are offered in the selector.
            this.lutSizeSelector.DataSource = new[]
            {
                new LutSizeViewModel { Enum = adrv9001_DpdLutSize_e.ADRV9001_DPDLUTSIZE_256, Label = "256" },
                new LutSizeViewModel { Enum = adrv9001_DpdLutSize_e.ADRV9001_DPDLUTSIZE_512, Label = "512" }
            };
        }

        /// <summary>
        /// Transactions are built before any event handler is attached, and the control subscribes
        /// to both models last. That order means model notifications only ever reach getters that
        /// already exist.
        /// </summary>
        public void SetModel(TxPortModel txPortModel)
        {
            this.dpdClgcEnableCheckBoxes1.SetModel(null, txPortModel);

            DpdInitModel dpdInitModel = txPortModel.DpdInit;
            DpdViewModel dpdViewModel = txPortModel.DpdViewModel;

            // The title shows the channel number, for example "Tx2" when ChannelIndex is 2.
            this.groupBox1.Text = "Tx" + txPortModel.ChannelIndex;

            this.modelTapPolynomialControl1.SetModel(dpdInitModel.Tap0);
            this.modelTapPolynomialControl2.SetModel(dpdInitModel.Tap1);
            this.modelTapPolynomialControl3.SetModel(dpdInitModel.Tap2);
            this.modelTapPolynomialControl4.SetModel(dpdInitModel.Tap3);

            // Besides returning the flag, this getter enables the four tap rows. As a result, each
            // refresh of the selector leaves the rows editable only while "Custom" is chosen.
            this.ModelTapTypeGet = new ComboBoxBooleanViewModelGetterTransaction(this.modelTapSelector,
                () =>
                {
                    this.modelTapPolynomialControl1.Enabled = dpdInitModel.ChangeModelTapOrders;
                    this.modelTapPolynomialControl2.Enabled = dpdInitModel.ChangeModelTapOrders;
                    this.modelTapPolynomialControl3.Enabled = dpdInitModel.ChangeModelTapOrders;
                    this.modelTapPolynomialControl4.Enabled = dpdInitModel.ChangeModelTapOrders;
                    return dpdInitModel.ChangeModelTapOrders;
                },
                dpdInitModel.PrefixedProperty(nameof(DpdInitModel.ChangeModelTapOrders)));
            this.ModelTapTypeSet = new ComboBoxBooleanViewModelSetterTransaction(
                x => dpdInitModel.ChangeModelTapOrders = x,
                dpdInitModel.PrefixedProperty(nameof(DpdInitModel.ChangeModelTapOrders)));

            // Changing the selection writes the model. The model's ChangeModelTapOrders
            // notification then runs ModelTapTypeGet, which updates the enabled state of the tap
            // rows.
            this.modelTapSelector.SelectedIndexChanged += this.ModelTapTypeSet.Set;

            PreLutScaleGet = new BoundedTextBoxGetterTransaction<double>(
                precompanderScaleTextbox,
                () => Convert.ToDouble(dpdInitModel.PreLutScale) / this.lutScalar,
                dpdInitModel.PrefixedProperty(nameof(DpdInitModel.PreLutScale)));
            // Convert.ToByte rounds to the nearest integer, taking the even one on a tie. Because
            // the bounds keep x * 4 between 0 and 15, the result fits in a byte.
            PreLutScaleSet = new BoundedTextBoxSetterTransaction<double>(
                x => dpdInitModel.PreLutScale = Convert.ToByte(x * this.lutScalar),
                dpdInitModel.PrefixedProperty(nameof(DpdInitModel.PreLutScale)));

            // Both handlers commit the value, so each key release writes the current text as well
            // as an explicit submit.
            this.precompanderScaleTextbox.KeyUp += this.PreLutScaleSet.Set;
            this.precompanderScaleTextbox.Submit += this.PreLutScaleSet.Set;

            LutSizeGet = new ComboBoxEnumGetterTransaction<adrv9001_DpdLutSize_e>(
                this.lutSizeSelector,
                () => dpdInitModel.LutSize,
                dpdInitModel.PrefixedProperty(nameof(DpdInitModel.LutSize)));
            LutSizeSet = new ComboBoxEnumSetterTransaction<adrv9001_DpdLutSize_e>(
                x => dpdInitModel.LutSize = x,
                dpdInitModel.PrefixedProperty(nameof(DpdInitModel.LutSize)));

            this.lutSizeSelector.SelectedIndexChanged += LutSizeSet.Set;

            // Registering for both models routes their notifications to the two
            // NotifyPropertyChanged overloads below.
            txPortModel.AddSubscriber(this);
            dpdInitModel.AddSubscriber(this);
        }

        /// <summary>
        /// Maps each changed DPD property to the control that shows it. Property names not listed
        /// here are ignored.
        /// </summary>
        public void NotifyPropertyChanged(DpdInitModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(DpdInitModel.Enable):
                case nameof(DpdInitModel.ClgcEnable):
                    // The settings panel stays usable if either DPD or CLGC is enabled. For
                    // example, Enable false with ClgcEnable true keeps it enabled.
                    this.panel1.Enabled = model.Enable || model.ClgcEnable;
                    break;

                case nameof(DpdInitModel.ChangeModelTapOrders):
                    this.ModelTapTypeGet?.Get();
                    break;

                case nameof(DpdInitModel.PreLutScale):
                    this.PreLutScaleGet?.Get();
                    break;
                case nameof(DpdInitModel.LutSize):
                    this.LutSizeGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// Of the port-level changes, only PortEnabled is handled; it enables or disables the whole
        /// channel group.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(PortModel.PortEnabled):
                    this.Enabled = model.PortEnabled;
                    break;

                default:
                    break;
            }
        }
    }

    public partial class ModelTapPolynomialControl : UserControl, IModelSubscriber<PolynomialTermsViewModel>
    {
        /// <summary>
        /// Term i corresponds to check box i, and the Getters and Setters arrays are sized to this
        /// count.
        /// </summary>
        public const int NumberOfTerms = 8;
        protected CheckBox[] Checkboxes { get; }
        protected CheckBoxGetterTransaction[] Getters { get; }

        protected CheckBoxSetterTransaction[] Setters { get; }

        protected LabelGetterTransaction MaskGet { get; set; }
        public ModelTapPolynomialControl()
        {
            InitializeComponent();

            // The order of this array sets each term's index: index 0 is a0x0 and index 7 is a7x7.
            this.Checkboxes = new CheckBox[]
            {
                this.a0x0,
                this.a1x1,
                this.a2x2,
                this.a3x3,
                this.a4x4,
                this.a5x5,
                this.a6x6,
                this.a7x7,
            };
            this.Getters = new CheckBoxGetterTransaction[NumberOfTerms];
            this.Setters = new CheckBoxSetterTransaction[NumberOfTerms];
        }

        public void SetModel(PolynomialTermsViewModel viewModel)
        {
            this.polynomialLabel.Text = "Tap " + viewModel.TapIndex;

            for (int i = 0; i < this.Checkboxes.Length; ++i)
            {
                // The C# for loop shares one variable across iterations. Without this copy, every
                // lambda would see the final value, 8.
                int localIndex = i;

                this.Getters[i] = new CheckBoxGetterTransaction(
                    this.Checkboxes[i], () => viewModel.TermIsIncludedGet(localIndex), viewModel.PrefixedProperty(nameof(PolynomialTermsViewModel.TermsMask)));
                this.Setters[i] = new CheckBoxSetterTransaction(
                    x => viewModel.TermIsIncludedSet(localIndex, x), viewModel.PrefixedProperty(nameof(PolynomialTermsViewModel.TermsMask)));

                // Format X2 pads to at least two uppercase hex digits, so a mask of 11 shows as
                // "Mask: 0x0B".
                this.MaskGet = new LabelGetterTransaction(this.modelTapPolynomialMaskLabel, () => "Mask: 0x" + viewModel.TermsMask.ToString("X2"), viewModel.PrefixedProperty(nameof(PolynomialTermsViewModel.TermsMask)));

                // Ticking a box writes through TermIsIncludedSet. The resulting TermsMask
                // notification then refreshes every box and the mask label.
                this.Checkboxes[i].CheckedChanged += this.Setters[i].Set;
            }

            viewModel.AddSubscriber(this);
        }

        /// <summary>
        /// All eight terms share one TermsMask, so any change to it re-reads every check box and
        /// the label together.
        /// </summary>
        public void NotifyPropertyChanged(PolynomialTermsViewModel model, string propertyName)
        {
            if (propertyName == nameof(PolynomialTermsViewModel.TermsMask))
            {
                this.Getters.ToList().ForEach(get => get?.Get());
                this.MaskGet?.Get();
            }
        }
    }

    /// <summary>
    /// Gives the generic EnumComboBox a non-generic type, which InitializeComponent instantiates as
    /// lutSizeSelector.
    /// </summary>
    public class DpdLutSizeSelector : EnumComboBox<adrv9001_DpdLutSize_e> { }
}
