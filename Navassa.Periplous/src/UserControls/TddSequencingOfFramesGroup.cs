/*
 * A grouped editor for TDD framing: the frame duration in clock cycles, how frames are sequenced,
 * and how many frames are in a sequence. SetModel creates a getter and setter transaction for each
 * control. Each setter writes control edits into the framing model or its view model, and each
 * getter reloads a control from the model. SetModel then subscribes this control to four models.
 * The NotifyPropertyChanged overloads map the changed property name to the getter that refreshes
 * the affected control, so model changes from any source reach the screen.
 */
using System;
using System.Windows.Forms;
using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.TDD;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.AutoTdd;
using Navassa.Periplous.Models;
using System.ComponentModel;
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls
{
	public class TddSequencingOfFramesGroup : UserControl, IModelSubscriber<TddFramingModel>, IModelSubscriber<TddFramingViewModel>
		, IModelSubscriber<TddConfigurationModel>, IModelSubscriber<MinFrameDurationViewModel> {
		private IContainer components;
		private GroupBox numberOfFramesGroupbox;
		private UInt32TextBox numberOfFramesTextbox;
		private Label numberOfFramesLabel;

		/// <summary>
		/// These transactions stay null until SetModel runs, so the notification handlers use ?.
		/// and ignore changes that arrive before then.
		/// </summary>
		protected BoundedTextBoxGetterTransaction<UInt32> NumberFramesGet {get; set;} = null;
		protected BoundedTextBoxSetterTransaction<UInt32> NumberFramesSet { get; set; } = null;
		protected BoundedTextBoxGetterTransaction<UInt32> FrameDurationGet { get; set; } = null;
		protected BoundedTextBoxSetterTransaction<UInt32> FrameDurationSet { get; set; } = null;
		protected ComboBoxEnumGetterTransaction<SequencingOfFrames> SequencingOfFramesGet
		{ get; set; } = null;
		protected ComboBoxEnumSetterTransaction<SequencingOfFrames> SequencingOfFramesSet
		{ get; set; } = null;

		#region Constructor
		public TddSequencingOfFramesGroup()
		{
			InitializeComponent();
		}
		public void SetModel(NavassaDeviceModel DeviceModel)
		{
			TddFramingModel model = DeviceModel.TDD.Framing;
			TddFramingViewModel viewModel = model.ViewModel;

			// The list is filled before the setter is attached to SelectedIndexChanged further
			// down, so any selection change caused by filling the list is not written to the view
			// model.
			sequencingOfFramesSelector.DataSource = SequencingOfFramesViewModel.SequencingOfFramesViewModels;

			NumberFramesGet = new BoundedTextBoxGetterTransaction<UInt32>(
				numberOfFramesTextbox, () => model.NumberFrames,
				model.PrefixedProperty(nameof(model.NumberFrames)));
			NumberFramesSet = new BoundedTextBoxSetterTransaction<UInt32>(x => model.NumberFrames = x,
				model.PrefixedProperty(nameof(model.NumberFrames)));
			// The frame count is committed on every key release as well as on Submit, while the
			// frame duration is committed only on Submit.
			numberOfFramesTextbox.KeyUp += NumberFramesSet.Set;
			numberOfFramesTextbox.Submit += NumberFramesSet.Set;

			SequencingOfFramesGet = new ComboBoxEnumGetterTransaction<SequencingOfFrames>(sequencingOfFramesSelector, () => {
				// As a side effect, this getter disables the frame-count box whenever
				// RepeatOneFrame is selected. The box's enabled state therefore follows every
				// refresh from the view model, not just the user's picks.
				numberOfFramesTextbox.Enabled = (viewModel.SequencingOfFrames != SequencingOfFrames.RepeatOneFrame);
				return viewModel.SequencingOfFrames;
			},
			viewModel.PrefixedProperty(nameof(viewModel.SequencingOfFrames)));
			SequencingOfFramesSet = new ComboBoxEnumSetterTransaction<SequencingOfFrames>(x => viewModel.SequencingOfFrames = x,
				viewModel.PrefixedProperty(nameof(viewModel.SequencingOfFrames)));
			sequencingOfFramesSelector.SelectedIndexChanged += SequencingOfFramesSet.Set;

			FrameDurationGet = new BoundedTextBoxGetterTransaction<UInt32>(
				frameDurationTextbox, () => model.FramePeriod,
				model.PrefixedProperty(nameof(model.FramePeriod)));
			FrameDurationSet = new BoundedTextBoxSetterTransaction<UInt32>(x => model.FramePeriod = x,
				model.PrefixedProperty(nameof(model.FramePeriod)));
			frameDurationTextbox.Submit += FrameDurationSet.Set;

			// Subscriptions are added only after every transaction exists, so each later
			// notification finds a non-null getter.
			DeviceModel.TDD.AddSubscriber(this);
			model.AddSubscriber(this);
			viewModel.AddSubscriber(this);
			DeviceModel.MinFrameDurationViewModel.AddSubscriber(this);

		}
		#endregion

		public void NotifyPropertyChanged(TddFramingModel model, string propertyName) {
			switch (propertyName) {
			case "NumberFrames":	NumberFramesGet?.Get(); break;
			case "FramePeriod":		FrameDurationGet?.Get(); break;
			}
		}
		public void NotifyPropertyChanged(TddFramingViewModel viewModel, string propertyName) {
			switch (propertyName) {
			case "SequencingOfFrames":	SequencingOfFramesGet?.Get(); break;
			}
		}
		/// <summary>
		/// The duration box is shown in clock cycles, so a change to TddClock_Hz causes FramePeriod
		/// to be read again.
		/// </summary>
		public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName) {
			switch (propertyName) {
			case "TddClock_Hz": FrameDurationGet?.Get(); break;
			}
		}
		public void NotifyPropertyChanged(MinFrameDurationViewModel model, string propertyName) {
			switch (propertyName) {
			// Only the duration box's lower bound is changed here, wrapped in ExecuteThreadSafe,
			// unlike the other handlers. The value shown in the box is left to the FramePeriod
			// getter.
			case "MinFrameDuration": this.ExecuteThreadSafe(() => {
				frameDurationTextbox.MinimumBoundOnly(model.MinFrameDuration);
			}); break;
			}
		}

		#region Destructor
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Designer-Generated Code
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Legacy code; should have been excluded from analysis in the first place.")]
		private void InitializeComponent()
		{
			this.numberOfFramesGroupbox = new System.Windows.Forms.GroupBox();
			this.sequencingOfFramesSelector = new Raldaren.Thisavros.Forms.Controls.EnumComboBox<DortaTor.Adrv9001.Periplous.Tdd.SequencingOfFrames>();
			this.sequencingOfFramesLabel = new System.Windows.Forms.Label();
			this.numberOfFramesTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
			this.numberOfFramesLabel = new System.Windows.Forms.Label();
			this.frameDurationTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
			this.frameDurationLabel = new System.Windows.Forms.Label();
			this.cyclesLabel = new System.Windows.Forms.Label();
			this.framesLabel = new System.Windows.Forms.Label();
			this.numberOfFramesGroupbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// numberOfFramesGroupbox
			// 
			this.numberOfFramesGroupbox.Controls.Add(this.framesLabel);
			this.numberOfFramesGroupbox.Controls.Add(this.cyclesLabel);
			this.numberOfFramesGroupbox.Controls.Add(this.frameDurationTextbox);
			this.numberOfFramesGroupbox.Controls.Add(this.frameDurationLabel);
			this.numberOfFramesGroupbox.Controls.Add(this.sequencingOfFramesSelector);
			this.numberOfFramesGroupbox.Controls.Add(this.sequencingOfFramesLabel);
			this.numberOfFramesGroupbox.Controls.Add(this.numberOfFramesTextbox);
			this.numberOfFramesGroupbox.Controls.Add(this.numberOfFramesLabel);
			this.numberOfFramesGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numberOfFramesGroupbox.Location = new System.Drawing.Point(0, 0);
			this.numberOfFramesGroupbox.Margin = new System.Windows.Forms.Padding(6);
			this.numberOfFramesGroupbox.Name = "numberOfFramesGroupbox";
			this.numberOfFramesGroupbox.Padding = new System.Windows.Forms.Padding(6);
			this.numberOfFramesGroupbox.Size = new System.Drawing.Size(700, 196);
			this.numberOfFramesGroupbox.TabIndex = 0;
			this.numberOfFramesGroupbox.TabStop = false;
			this.numberOfFramesGroupbox.Text = "Frames and Sequences";
			// 
			// sequencingOfFramesSelector
			// 
			this.sequencingOfFramesSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sequencingOfFramesSelector.FormattingEnabled = true;
			this.sequencingOfFramesSelector.Location = new System.Drawing.Point(350, 90);
			this.sequencingOfFramesSelector.Name = "sequencingOfFramesSelector";
			this.sequencingOfFramesSelector.Size = new System.Drawing.Size(307, 32);
			this.sequencingOfFramesSelector.TabIndex = 5;
			// 
			// sequencingOfFramesLabel
			// 
			this.sequencingOfFramesLabel.AutoSize = true;
			this.sequencingOfFramesLabel.Location = new System.Drawing.Point(33, 93);
			this.sequencingOfFramesLabel.Name = "sequencingOfFramesLabel";
			this.sequencingOfFramesLabel.Size = new System.Drawing.Size(209, 25);
			this.sequencingOfFramesLabel.TabIndex = 4;
			this.sequencingOfFramesLabel.Text = "Sequencing of Frames";
			// 
			// numberOfFramesTextbox
			// 
			this.numberOfFramesTextbox.Location = new System.Drawing.Point(350, 135);
			this.numberOfFramesTextbox.Margin = new System.Windows.Forms.Padding(6);
			this.numberOfFramesTextbox.Name = "numberOfFramesTextbox";
			this.numberOfFramesTextbox.Size = new System.Drawing.Size(144, 29);
			this.numberOfFramesTextbox.TabIndex = 3;
			this.numberOfFramesTextbox.Text = "0";
			this.numberOfFramesTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numberOfFramesTextbox.Value = ((uint)(0u));
			// 
			// numberOfFramesLabel
			// 
			this.numberOfFramesLabel.AutoSize = true;
			this.numberOfFramesLabel.Location = new System.Drawing.Point(33, 138);
			this.numberOfFramesLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.numberOfFramesLabel.Name = "numberOfFramesLabel";
			this.numberOfFramesLabel.Size = new System.Drawing.Size(288, 25);
			this.numberOfFramesLabel.TabIndex = 2;
			this.numberOfFramesLabel.Text = "Number of Frames in Sequence";
			// 
			// frameDurationTextbox
			// 
			this.frameDurationTextbox.Location = new System.Drawing.Point(350, 46);
			this.frameDurationTextbox.Margin = new System.Windows.Forms.Padding(6);
			this.frameDurationTextbox.Name = "frameDurationTextbox";
			this.frameDurationTextbox.Size = new System.Drawing.Size(144, 29);
			this.frameDurationTextbox.TabIndex = 7;
			this.frameDurationTextbox.Text = "0";
			this.frameDurationTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.frameDurationTextbox.Value = ((uint)(0u));
			// 
			// frameDurationLabel
			// 
			this.frameDurationLabel.AutoSize = true;
			this.frameDurationLabel.Location = new System.Drawing.Point(33, 49);
			this.frameDurationLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.frameDurationLabel.Name = "frameDurationLabel";
			this.frameDurationLabel.Size = new System.Drawing.Size(146, 25);
			this.frameDurationLabel.TabIndex = 6;
			this.frameDurationLabel.Text = "Frame Duration";
			// 
			// cyclesLabel
			// 
			this.cyclesLabel.AutoSize = true;
			this.cyclesLabel.Location = new System.Drawing.Point(503, 49);
			this.cyclesLabel.Name = "cyclesLabel";
			this.cyclesLabel.Size = new System.Drawing.Size(72, 25);
			this.cyclesLabel.TabIndex = 8;
			this.cyclesLabel.Text = "Clock Cycles";
			// 
			// framesLabel
			// 
			this.framesLabel.AutoSize = true;
			this.framesLabel.Location = new System.Drawing.Point(503, 139);
			this.framesLabel.Name = "framesLabel";
			this.framesLabel.Size = new System.Drawing.Size(78, 25);
			this.framesLabel.TabIndex = 9;
			this.framesLabel.Text = "Frames";
			// 
			// TddSequencingOfFramesGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.numberOfFramesGroupbox);
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "TddSequencingOfFramesGroup";
			this.Size = new System.Drawing.Size(700, 196);
			this.numberOfFramesGroupbox.ResumeLayout(false);
			this.numberOfFramesGroupbox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
		private ComboBox sequencingOfFramesSelector;
		private Label sequencingOfFramesLabel;
		private Label framesLabel;
		private Label cyclesLabel;
		private UInt32TextBox frameDurationTextbox;
		private Label frameDurationLabel;
	}
}
