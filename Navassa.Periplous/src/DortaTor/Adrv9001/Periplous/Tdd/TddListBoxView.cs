/*
 * A Windows Forms control for editing TDD signal rows, with a list on top and an editing row
 * below. The control implements ITddRowViewModel over its own text boxes and checkbox, so it is
 * handed straight to row.CopyFrom and viewModel.TryApply, and a row's CopyFrom fills it. It
 * subscribes to the list view model, the framing model and the signal-type provider, and each
 * notification runs its UI work through ExecuteThreadSafe. SetModel(NavassaDeviceModel) creates
 * the provider that the combo box relies on. Apply dereferences viewModel without a check, so the
 * second SetModel must run before Apply is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.TDD;

using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Fpga9001;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    public class TddListBoxView :
        UserControl,
        ITddRowViewModel,
        IModelSubscriber<TddListViewModel>,
        IModelSubscriber<TddFramingModel>,
        IModelSubscriber<TddSignalTypeViewModelProvider>
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TddListBox tddListBox1;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox multiSelectBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox secondaryDeassertBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox secondaryAssertBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox primaryDeassertBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox primaryAssertBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox secondaryFrameDeassertBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox secondaryFrameAssertBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox primaryFrameDeassertBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox primaryFrameAssertBox;
        private System.Windows.Forms.CheckBox syncToSampleBox;
        private System.Windows.Forms.Label tddSelectDescription;

        #region interface ITddRowViewModel
        /// <summary>
        /// These properties read and write the text boxes directly, so the panel itself serves as
        /// the row; no separate copy of the values is kept.
        /// </summary>
        public uint PrimaryAssert { get => primaryAssertBox.Value; set => primaryAssertBox.Value = value; }
        public uint PrimaryDeassert { get => primaryDeassertBox.Value; set => primaryDeassertBox.Value = value; }
        public uint SecondaryAssert { get => secondaryAssertBox.Value; set => secondaryAssertBox.Value = value; }
        public uint SecondaryDeassert { get => secondaryDeassertBox.Value; set => secondaryDeassertBox.Value = value; }
        public uint PrimaryFrameAssert { get => primaryFrameAssertBox.Value; set => primaryFrameAssertBox.Value = value; }
        public uint PrimaryFrameDeassert { get => primaryFrameDeassertBox.Value; set => primaryFrameDeassertBox.Value = value; }
        public uint SecondaryFrameAssert { get => secondaryFrameAssertBox.Value; set => secondaryFrameAssertBox.Value = value; }
        public uint SecondaryFrameDeassert { get => secondaryFrameDeassertBox.Value; set => secondaryFrameDeassertBox.Value = value; }
        public bool EnableSyncToSample { get => syncToSampleBox.Checked; set => syncToSampleBox.Checked = value; }
        #endregion

        private fpga9001_TddSelect_e SignalType
        {
            // With nothing selected, SelectedValue is null and the getter falls back to -1 cast to
            // the enum.
            get => (fpga9001_TddSelect_e)(comboBox1.SelectedValue ?? -1);
            set => comboBox1.SelectedValue = value;
        }

        /// <summary>
        /// Rebuilt through BuildTiDi after each Apply; when unset, that rebuild is skipped.
        /// </summary>
        private TddConfigurationModel tddModel { get; set; }
        private TddListViewModel viewModel { get; set; }
        private TddFramingModel framingModel { get; set; }
        private TddSignalTypeViewModelProvider provider { get; set; }

        public TddListBoxView()
        {
            InitializeComponent();

            // Used only to show the names of a multi-row selection, so the user cannot pick from
            // it.
            multiSelectBox.Enabled = false;

            applyButton.Click += Apply;
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            tddModel = deviceModel.TDD;

            provider = new TddSignalTypeViewModelProvider(deviceModel);

            // Runs before any list view model is attached, so at first only the provider's own
            // signal types are listed.
            updateDataSource();

            comboBox1.ValueMember = nameof(TddSignalTypeViewModel.Enum);
            comboBox1.DisplayMember = nameof(TddSignalTypeViewModel.Label);

            // Setting SignalType from code also raises this event, so selecting a row in the list
            // refreshes the description too.
            comboBox1.SelectedIndexChanged += (x,y) => tddSelectDescription.Text = provider.GetDescription(SignalType, deviceModel);

            tddListBox1.SetModel(deviceModel, provider);

            provider.AddSubscriber(this);
        }

        public void SetModel(TddListViewModel _viewModel, TddFramingModel _framingModel)
        {
            // Unsubscribes from the old models before replacing them so they stop notifying this
            // panel.
            viewModel?.RemoveSubscriber(this);
            framingModel?.RemoveSubscriber(this);

            framingModel = _framingModel;
            viewModel = _viewModel;

            //update the list box
            tddListBox1.SetModel(viewModel, framingModel);

            //update the panel
            viewModel.AddSubscriber(this);
            framingModel.AddSubscriber(this);
        }

        private void Apply(object sender, EventArgs e)
        {
            // With two or more rows selected, the panel values are copied into every row and one
            // bulk notification follows. The rows' signal types are left unchanged.
            if(1 < viewModel.SelectedRows.Count)
            {
                // ToList takes a snapshot, so the loop does not run over SelectedRows while the
                // copies are being made.
                viewModel.SelectedRows.ToList().ForEach(row => row.CopyFrom(this));
                viewModel.NotifyBulkEdit();
            }
            else
            {
                // With zero or one row selected, the values are applied under the combo's signal
                // type. The combo then moves to the next type, wrapping after the last one, and
                // the matching list row is selected. For example, with 3 items, index 2 wraps to
                // 0.
                viewModel.TryApply(SignalType, this);
                if(comboBox1.SelectedIndex < (comboBox1.Items.Count-1))
                {
                    comboBox1.SelectedIndex += 1;
                    tddListBox1.TrySelectRow(SignalType);
                }
                else if(0 < comboBox1.Items.Count)
                {
                    comboBox1.SelectedIndex = 0;
                    tddListBox1.TrySelectRow(SignalType);
                }
            }

            // Runs after both the bulk path and the single path.
            tddModel?.BuildTiDi();
        }

        private void updateDataSource()
        {
            // The list is the union of the provider's types and the types of any existing rows, so
            // a row whose type the provider does not list can still be chosen. Union drops
            // duplicates using the element type's equality.
            comboBox1.DataSource = provider.TddSignalTypes.Union(viewModel?.AllRows?.Select(r => provider.ModelFrom(r.SignalType)) ?? new TddSignalTypeViewModel[0]).ToArray();
        }

        #region IModelSubscriber
        public void NotifyPropertyChanged(TddListViewModel model, string propertyName)
        {
            switch(propertyName)
            {
                case nameof(TddListViewModel.SelectedRows):
                    {
                        this.ExecuteThreadSafe(new Action(() =>
                        {
                            // Only a single selection loads a row into the panel. SignalType is
                            // set before the values are copied.
                            if(1 == model.SelectedRows.Count && model.SelectedRows.First() != null)
                            {
                                //populate the text boxes with the row selected
                                var row = model.SelectedRows.First();
                                this.SignalType = row.SignalType;
                                this.CopyFrom(row);
                            }
                            // The two combo boxes sit at the same position, so exactly one is
                            // visible. The multi-row box shows a single item that joins the
                            // selected type names with commas.
                            bool bulkEdit = 1 < model.SelectedRows.Count;
                            comboBox1.Visible = !bulkEdit;
                            multiSelectBox.Visible = bulkEdit;
                            if(bulkEdit)
                            {
                                multiSelectBox.DataSource = new string[] {  string.Join(", ", model.SelectedRows.Select(row => provider.ToString(row.SignalType) ) ) };
                            }
                        }));
                    }
                    break;
                case nameof(TddListViewModel.AllRows):
                    this.ExecuteThreadSafe(new Action(() => updateDataSource()));
                    break;
            }
        }
        public void NotifyPropertyChanged(TddSignalTypeViewModelProvider model, string propertyName)
        {
            switch(propertyName)
            {
                case nameof(TddSignalTypeViewModelProvider.TddSignalTypes):
                    this.ExecuteThreadSafe(new Action(() => updateDataSource()));
                    break;
            }
        }

        public void NotifyPropertyChanged(TddFramingModel model, string propertyName)
        {
            switch(propertyName)
            {
                case nameof(TddFramingModel.NumberFrames):
                    this.ExecuteThreadSafe(new Action(() =>
                    {
                        // The four frame boxes are shown only when NumberFrames is above zero.
                        bool useFrames = 0 < model.NumberFrames;
                        primaryFrameAssertBox.Visible = useFrames;
                        primaryFrameDeassertBox.Visible = useFrames;
                        secondaryFrameAssertBox.Visible = useFrames;
                        secondaryFrameDeassertBox.Visible = useFrames;
                        
                        // Moves Apply to 5 pixels past the last visible box. With frames, that is
                        // 678 + 60 + 5 = 743; without frames, it is 415 + 60 + 5 = 480. The width
                        // used is always secondaryDeassertBox's, and all these boxes are 60 wide.
                        applyButton.Location = new Point( (useFrames ? secondaryFrameDeassertBox : secondaryDeassertBox).Location.X + secondaryDeassertBox.Width+5, applyButton.Location.Y );
                    }));
                    break;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Lays out a horizontal split with a fixed splitter at 205, with the list above and the
        /// editing row below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TddListBoxView));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tddListBox1 = new TddListBox();
            this.tddSelectDescription = new System.Windows.Forms.Label();
            this.syncToSampleBox = new System.Windows.Forms.CheckBox();
            this.secondaryFrameDeassertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.secondaryFrameAssertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.primaryFrameDeassertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.primaryFrameAssertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.secondaryDeassertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.secondaryAssertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.primaryDeassertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.primaryAssertBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.multiSelectBox = new System.Windows.Forms.ComboBox();
            this.applyButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tddListBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tddSelectDescription);
            this.splitContainer1.Panel2.Controls.Add(this.syncToSampleBox);
            this.splitContainer1.Panel2.Controls.Add(this.secondaryFrameDeassertBox);
            this.splitContainer1.Panel2.Controls.Add(this.secondaryFrameAssertBox);
            this.splitContainer1.Panel2.Controls.Add(this.primaryFrameDeassertBox);
            this.splitContainer1.Panel2.Controls.Add(this.primaryFrameAssertBox);
            this.splitContainer1.Panel2.Controls.Add(this.secondaryDeassertBox);
            this.splitContainer1.Panel2.Controls.Add(this.secondaryAssertBox);
            this.splitContainer1.Panel2.Controls.Add(this.primaryDeassertBox);
            this.splitContainer1.Panel2.Controls.Add(this.primaryAssertBox);
            this.splitContainer1.Panel2.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.multiSelectBox);
            this.splitContainer1.Panel2.Controls.Add(this.applyButton);
            this.splitContainer1.Size = new System.Drawing.Size(1244, 335);
            this.splitContainer1.SplitterDistance = 205;
            this.splitContainer1.TabIndex = 0;
            // 
            // tddListBox1
            // 
            this.tddListBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tddListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tddListBox1.Location = new System.Drawing.Point(0, 0);
            this.tddListBox1.Name = "tddListBox1";
            this.tddListBox1.Size = new System.Drawing.Size(1244, 205);
            this.tddListBox1.TabIndex = 0;
            // 
            // tddSelectDescription
            // 
            this.tddSelectDescription.Location = new System.Drawing.Point(6, 42);
            this.tddSelectDescription.Name = "tddSelectDescription";
            this.tddSelectDescription.Size = new System.Drawing.Size(813, 66);
            this.tddSelectDescription.TabIndex = 11;
            this.tddSelectDescription.Text = resources.GetString("tddSelectDescription.Text");
            // 
            // syncToSampleBox
            // 
            this.syncToSampleBox.AutoSize = true;
            this.syncToSampleBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.syncToSampleBox.Location = new System.Drawing.Point(180, 8);
            this.syncToSampleBox.Name = "syncToSampleBox";
            this.syncToSampleBox.Size = new System.Drawing.Size(15, 14);
            this.syncToSampleBox.TabIndex = 10;
            this.syncToSampleBox.UseVisualStyleBackColor = true;
            // 
            // secondaryFrameDeassertBox
            // 
            this.secondaryFrameDeassertBox.Location = new System.Drawing.Point(678, 5);
            this.secondaryFrameDeassertBox.Name = "secondaryFrameDeassertBox";
            this.secondaryFrameDeassertBox.Setter = null;
            this.secondaryFrameDeassertBox.Size = new System.Drawing.Size(60, 20);
            this.secondaryFrameDeassertBox.TabIndex = 9;
            this.secondaryFrameDeassertBox.Text = "0";
            this.secondaryFrameDeassertBox.Value = 0U;
            // 
            // secondaryFrameAssertBox
            // 
            this.secondaryFrameAssertBox.Location = new System.Drawing.Point(613, 5);
            this.secondaryFrameAssertBox.Name = "secondaryFrameAssertBox";
            this.secondaryFrameAssertBox.Setter = null;
            this.secondaryFrameAssertBox.Size = new System.Drawing.Size(60, 20);
            this.secondaryFrameAssertBox.TabIndex = 8;
            this.secondaryFrameAssertBox.Text = "0";
            this.secondaryFrameAssertBox.Value = 0U;
            // 
            // primaryFrameDeassertBox
            // 
            this.primaryFrameDeassertBox.Location = new System.Drawing.Point(548, 5);
            this.primaryFrameDeassertBox.Name = "primaryFrameDeassertBox";
            this.primaryFrameDeassertBox.Setter = null;
            this.primaryFrameDeassertBox.Size = new System.Drawing.Size(60, 20);
            this.primaryFrameDeassertBox.TabIndex = 7;
            this.primaryFrameDeassertBox.Text = "0";
            this.primaryFrameDeassertBox.Value = 0U;
            // 
            // primaryFrameAssertBox
            // 
            this.primaryFrameAssertBox.Location = new System.Drawing.Point(483, 5);
            this.primaryFrameAssertBox.Name = "primaryFrameAssertBox";
            this.primaryFrameAssertBox.Setter = null;
            this.primaryFrameAssertBox.Size = new System.Drawing.Size(60, 20);
            this.primaryFrameAssertBox.TabIndex = 6;
            this.primaryFrameAssertBox.Text = "0";
            this.primaryFrameAssertBox.Value = 0U;
            // 
            // secondaryDeassertBox
            // 
            this.secondaryDeassertBox.Location = new System.Drawing.Point(415, 5);
            this.secondaryDeassertBox.Name = "secondaryDeassertBox";
            this.secondaryDeassertBox.Setter = null;
            this.secondaryDeassertBox.Size = new System.Drawing.Size(60, 20);
            this.secondaryDeassertBox.TabIndex = 5;
            this.secondaryDeassertBox.Text = "0";
            this.secondaryDeassertBox.Value = 0U;
            // 
            // secondaryAssertBox
            // 
            this.secondaryAssertBox.Location = new System.Drawing.Point(350, 5);
            this.secondaryAssertBox.Name = "secondaryAssertBox";
            this.secondaryAssertBox.Setter = null;
            this.secondaryAssertBox.Size = new System.Drawing.Size(60, 20);
            this.secondaryAssertBox.TabIndex = 4;
            this.secondaryAssertBox.Text = "0";
            this.secondaryAssertBox.Value = 0U;
            // 
            // primaryDeassertBox
            // 
            this.primaryDeassertBox.Location = new System.Drawing.Point(285, 5);
            this.primaryDeassertBox.Name = "primaryDeassertBox";
            this.primaryDeassertBox.Setter = null;
            this.primaryDeassertBox.Size = new System.Drawing.Size(60, 20);
            this.primaryDeassertBox.TabIndex = 3;
            this.primaryDeassertBox.Text = "0";
            this.primaryDeassertBox.Value = 0U;
            // 
            // primaryAssertBox
            // 
            this.primaryAssertBox.Location = new System.Drawing.Point(220, 5);
            this.primaryAssertBox.Name = "primaryAssertBox";
            this.primaryAssertBox.Setter = null;
            this.primaryAssertBox.Size = new System.Drawing.Size(60, 20);
            this.primaryAssertBox.TabIndex = 2;
            this.primaryAssertBox.Text = "0";
            this.primaryAssertBox.Value = 0U;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(2, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(152, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // multiSelectBox
            // 
            this.multiSelectBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiSelectBox.FormattingEnabled = true;
            this.multiSelectBox.Location = new System.Drawing.Point(2, 5);
            this.multiSelectBox.Name = "multiSelectBox";
            this.multiSelectBox.Size = new System.Drawing.Size(152, 21);
            this.multiSelectBox.TabIndex = 1;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(744, 3);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 0;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            // 
            // TddListBoxView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.splitContainer1);
            this.Name = "TddListBoxView";
            this.Size = new System.Drawing.Size(1244, 335);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
