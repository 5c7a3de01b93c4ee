/*
 * A wizard page for frequency-hopping timing: shortest frame duration, transition time and hop
 * mode, kept in step with a TimingConstraintsWizardPageViewModel. RegisterPlugin must run before
 * anything else uses the page. It builds getter transactions that copy model values into the
 * controls, and setter transactions, hooked to control events, that copy user edits back. It then
 * subscribes the page to the view model and to the device model. Their change notifications arrive
 * in NotifyPropertyChanged, which refreshes the affected controls and recomputes the
 * frame-duration lower bound from the transition time and the channel selection.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;
using System;
using System.IO;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    public class TimingConstraintsWizardPage : WizardPage, IModelSubscriber<TimingConstraintsWizardPageViewModel>, IModelSubscriber<WizardPageViewModel>, IModelSubscriber<NavassaDeviceModel>
    {
        /// <summary>
        /// Taken from the plugin in RegisterPlugin. minFrameDurationBoundary and NotifyAppeared
        /// read it, so both depend on registration having happened.
        /// </summary>
        private NavassaDeviceModel deviceModel;

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private Label label2;
        private Label timingExplanation;
        private UInt32TextBox minFrameDurationTextBox;
        private StepPositiveDoubleTextBox transitionTimeTextbox;
        private Label transitionTimeUnits;
        private Label hopModeLabel;
        private Label frameDurationUnits;
        private Label minFrameDurationlabel;
        private Label transitionTimeLabel;
        private FfhModeComboBox hopModeSelector;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Getter and setter transactions stay null until RegisterPlugin assigns them, which is why
        /// the notification handlers call Get through the null-conditional operator.
        /// </summary>
        private ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e> HopModeGet
        {
            get;
            set;
        }

        private ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e> HopModeSet
        {
            get;
            set;
        }

        private BoundedTextBoxGetterTransaction<uint> FrameDurationGet
        {
            get;
            set;
        }

        private BoundedTextBoxSetterTransaction<uint> FrameDurationSet
        {
            get;
            set;
        }

        private BoundedTextBoxGetterTransaction<double> TransitionTimeGet
        {
            get;
            set;
        }

        private BoundedTextBoxSetterTransaction<double> TransitionTimeSet
        {
            get;
            set;
        }

        public TimingConstraintsWizardPage()
        {
            InitializeComponent();

            // Transition time accepts 6.7 up to 9999999 in steps of 0.1. The frame floor starts at
            // 13, the lower of the two floors minFrameDurationBoundary can later set.
            transitionTimeTextbox.BoundsAndStepSize(6.7, 9999999, 0.1);
            minFrameDurationTextBox.MinimumBoundOnly(13);
        }

        public void RegisterPlugin(NavassaPeriplous plugin, TimingConstraintsWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin);
            ViewModel = model;

            deviceModel = plugin.DeviceModel;



            // The provider is queried on every hop-mode get, so the list of offered modes follows
            // the current device model and page model.
            FfhModeViewModelProvider provider = new FfhModeViewModelProvider();

            // One delegate serves both the getter and the setter transaction, so both write
            // model.Mode the same way.
            EnumSetterDelegate<DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e> modeSetter = delegate (DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e x)
            {
                model.Mode = x;
            };

            HopModeGet = new ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e>(
                hopModeSelector,
                delegate ()
                {
                    // As a side effect, the getter swaps the diagram in panel2 for the current
                    // mode before returning it. Intra-frequency and cross-band share one image. A
                    // mode outside the switch leaves only the folder path, which File.Exists
                    // rejects, so the diagram is cleared.
                    string fileName = "Images/FrequencyHopping/";
                    switch (model.Mode)
                    {
                        case DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e.ADRV9001_FH_MODE_INTRA_FREQ:
                        case DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e.ADRV9001_FH_MODE_CROSS_BAND:
                            fileName += "mux-preprocess.png";
                            break;
                        case DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e.ADRV9001_FH_MODE_LO_RETUNE:
                            fileName += "lo-retuning.png";
                            break;
                        case DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e.ADRV9001_FH_MODE_INTER_BAND:
                            fileName += "dual-hop.png";
                            break;
                    }

                    fileName = System.IO.Path.Combine(DortaTor.Argo.Argo.InstallDirectory, fileName);
                    if (File.Exists(fileName))
                    {
                        panel2.BackgroundImage = System.Drawing.Image.FromFile(fileName);
                    }
                    else
                    {
                        panel2.BackgroundImage = null;
                    }

                    return model.Mode;
                },
                modeSetter,
                delegate () { return provider.GetModes(plugin.DeviceModel, model); },
                model.PrefixedProperty(nameof(model.Mode)));


            HopModeSet = new ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_FhMode_e>(
                modeSetter,
                model.PrefixedProperty(nameof(model.Mode)));
            // Picking an entry writes model.Mode. The model's change notification then returns
            // through NotifyPropertyChanged and re-runs HopModeGet.
            hopModeSelector.SelectedIndexChanged += HopModeSet.Set;


            FrameDurationGet = new BoundedTextBoxGetterTransaction<uint>(
                (BoundedTextBox<uint>)minFrameDurationTextBox,
                delegate ()
                {
                    return model.MinFrameDuration_us;
                },
                model.PrefixedProperty(nameof(model.MinFrameDuration_us)));

            FrameDurationSet = new BoundedTextBoxSetterTransaction<uint>(
                delegate (uint x)
                {
                    model.MinFrameDuration_us = x;
                },
            model.PrefixedProperty(nameof(model.MinFrameDuration_us)));
            // KeyUp and Submit both push the value, so the model follows each keystroke as well as
            // an explicit submit.
            minFrameDurationTextBox.KeyUp += FrameDurationSet.Set;
            minFrameDurationTextBox.Submit += FrameDurationSet.Set;



            TransitionTimeGet = new BoundedTextBoxGetterTransaction<double>(
                (BoundedTextBox<double>)transitionTimeTextbox,
                delegate ()
                {
                    return model.TransitionTime_us;
                },
                model.PrefixedProperty(nameof(model.TransitionTime_us)));

            TransitionTimeSet = new BoundedTextBoxSetterTransaction<double>(
                delegate (double x)
                {
                    model.TransitionTime_us = x;
                },
                model.PrefixedProperty(nameof(model.TransitionTime_us)));
            transitionTimeTextbox.KeyUp += TransitionTimeSet.Set;
            transitionTimeTextbox.Submit += TransitionTimeSet.Set;


            deviceModel.AddSubscriber(this);
            model.AddSubscriber(this);
        }


        /// <summary>
        /// Notifications arriving as a plain WizardPageViewModel are cast and forwarded. Any other
        /// runtime type would throw InvalidCastException here.
        /// </summary>
        void IModelSubscriber<WizardPageViewModel>.NotifyPropertyChanged(WizardPageViewModel model, string propertyName) =>
            NotifyPropertyChanged((TimingConstraintsWizardPageViewModel)model, propertyName);

        public void NotifyPropertyChanged(TimingConstraintsWizardPageViewModel model, string propertyName)
        {

            // Frame duration and transition time changes also re-run HopModeGet, refreshing the
            // mode list and diagram. Only a transition time change moves the frame-duration floor.
            switch (propertyName)
            {
                case nameof(model.Mode):
                    {
                        HopModeGet?.Get();
                        break;
                    }
                case nameof(model.MinFrameDuration_us):
                    {
                        FrameDurationGet?.Get();
                        HopModeGet?.Get();
                        break;
                    }
                case nameof(model.TransitionTime_us):
                    {
                        TransitionTimeGet?.Get();
                        HopModeGet?.Get();
                        minFrameDurationBoundary();
                        break;
                    }

            }

        }

        private void minFrameDurationBoundary()
        {
            // The floor is the transition time plus 1, rounded with Math.Round's default
            // midpoint-to-even rule. For example, 6.7 gives 7.7, which rounds to 8, and 11.5 gives
            // 12.5, which rounds to 12.
            uint iMinFrame = (uint)Math.Round(1 + ((TimingConstraintsWizardPageViewModel)ViewModel).TransitionTime_us);
            switch (deviceModel.Channels)   // Default variable will allow frame size to work
            {
                // Channel1 or Channel2 alone keep a floor of at least 13; every other Channels
                // value uses 25. For example, transition time 30.2 on Channel1 gives max(13, 31) =
                // 31, while transition time 6.7 on another value gives max(25, 8) = 25.
                case Channels.Channel1:
                case Channels.Channel2:
                    minFrameDurationTextBox.MinimumBoundOnly(Math.Max(13, iMinFrame));
                    break;
                default:
                    minFrameDurationTextBox.MinimumBoundOnly(Math.Max(25, iMinFrame));
                    break;
            }
        }

        public override void NotifyAppeared()
        {
            base.NotifyAppeared();

            // Each time the page is shown, the device model is put into frequency-hopping carrier
            // configuration, after the base class has handled the appearance.
            deviceModel.CarrierConfigurationMode = CarrierConfigurationMode.FrequencyHopping;
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                // These device properties can change which hop modes are offered. A Channels
                // change also moves the frame floor between 13 and 25.
                case nameof(model.Setup):
                case nameof(model.McsMode):
                case nameof(model.Channels):
                    {
                        HopModeGet?.Get();
                        minFrameDurationBoundary();
                        break;
                    }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it exists and disposal is explicit, then
            // lets the base class release the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the title label sits in the top split panel, while the inputs, unit
        /// labels, explanation text and diagram panel2 sit in the bottom one. The whole split
        /// container is inside the auto-scrolling panel1, and the explanation text comes from the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimingConstraintsWizardPage));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timingExplanation = new System.Windows.Forms.Label();
            this.minFrameDurationTextBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.transitionTimeTextbox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.transitionTimeUnits = new System.Windows.Forms.Label();
            this.hopModeLabel = new System.Windows.Forms.Label();
            this.frameDurationUnits = new System.Windows.Forms.Label();
            this.minFrameDurationlabel = new System.Windows.Forms.Label();
            this.transitionTimeLabel = new System.Windows.Forms.Label();
            this.hopModeSelector = new FfhModeComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.timingExplanation);
            this.splitContainer1.Panel2.Controls.Add(this.minFrameDurationTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.transitionTimeTextbox);
            this.splitContainer1.Panel2.Controls.Add(this.transitionTimeUnits);
            this.splitContainer1.Panel2.Controls.Add(this.hopModeLabel);
            this.splitContainer1.Panel2.Controls.Add(this.frameDurationUnits);
            this.splitContainer1.Panel2.Controls.Add(this.minFrameDurationlabel);
            this.splitContainer1.Panel2.Controls.Add(this.transitionTimeLabel);
            this.splitContainer1.Panel2.Controls.Add(this.hopModeSelector);
            this.splitContainer1.Size = new System.Drawing.Size(1838, 1252);
            this.splitContainer1.SplitterDistance = 194;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1838, 194);
            this.label2.TabIndex = 0;
            this.label2.Text = "Timing Constraints";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(306, 492);
            this.panel2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1302, 502);
            this.panel2.TabIndex = 65;
            // 
            // timingExplanation
            // 
            this.timingExplanation.Location = new System.Drawing.Point(310, 98);
            this.timingExplanation.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.timingExplanation.Name = "timingExplanation";
            this.timingExplanation.Size = new System.Drawing.Size(1300, 184);
            this.timingExplanation.TabIndex = 64;
            this.timingExplanation.Text = resources.GetString("timingExplanation.Text");
            // 
            // minFrameDurationTextBox
            // 
            this.minFrameDurationTextBox.Location = new System.Drawing.Point(880, 288);
            this.minFrameDurationTextBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.minFrameDurationTextBox.Name = "minFrameDurationTextBox";
            this.minFrameDurationTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.minFrameDurationTextBox.Setter = null;
            this.minFrameDurationTextBox.Size = new System.Drawing.Size(272, 31);
            this.minFrameDurationTextBox.TabIndex = 58;
            this.minFrameDurationTextBox.Text = "0";
            this.minFrameDurationTextBox.Value = ((uint)(0u));
            // 
            // transitionTimeTextbox
            // 
            this.transitionTimeTextbox.Location = new System.Drawing.Point(880, 354);
            this.transitionTimeTextbox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.transitionTimeTextbox.Name = "transitionTimeTextbox";
            this.transitionTimeTextbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.transitionTimeTextbox.Setter = null;
            this.transitionTimeTextbox.Size = new System.Drawing.Size(272, 31);
            this.transitionTimeTextbox.TabIndex = 59;
            this.transitionTimeTextbox.Text = "0";
            this.transitionTimeTextbox.Value = 0D;
            // 
            // transitionTimeUnits
            // 
            this.transitionTimeUnits.AutoSize = true;
            this.transitionTimeUnits.Location = new System.Drawing.Point(1168, 360);
            this.transitionTimeUnits.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.transitionTimeUnits.Name = "transitionTimeUnits";
            this.transitionTimeUnits.Size = new System.Drawing.Size(35, 25);
            this.transitionTimeUnits.TabIndex = 63;
            this.transitionTimeUnits.Text = "μs";
            // 
            // hopModeLabel
            // 
            this.hopModeLabel.AutoSize = true;
            this.hopModeLabel.Location = new System.Drawing.Point(632, 425);
            this.hopModeLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.hopModeLabel.Name = "hopModeLabel";
            this.hopModeLabel.Size = new System.Drawing.Size(111, 25);
            this.hopModeLabel.TabIndex = 56;
            this.hopModeLabel.Text = "Hop Mode";
            // 
            // frameDurationUnits
            // 
            this.frameDurationUnits.AutoSize = true;
            this.frameDurationUnits.Location = new System.Drawing.Point(1168, 294);
            this.frameDurationUnits.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.frameDurationUnits.Name = "frameDurationUnits";
            this.frameDurationUnits.Size = new System.Drawing.Size(35, 25);
            this.frameDurationUnits.TabIndex = 62;
            this.frameDurationUnits.Text = "μs";
            // 
            // minFrameDurationlabel
            // 
            this.minFrameDurationlabel.AutoSize = true;
            this.minFrameDurationlabel.Location = new System.Drawing.Point(632, 294);
            this.minFrameDurationlabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.minFrameDurationlabel.Name = "minFrameDurationlabel";
            this.minFrameDurationlabel.Size = new System.Drawing.Size(246, 25);
            this.minFrameDurationlabel.TabIndex = 60;
            this.minFrameDurationlabel.Text = "Shortest Frame Duration";
            // 
            // transitionTimeLabel
            // 
            this.transitionTimeLabel.AutoSize = true;
            this.transitionTimeLabel.Location = new System.Drawing.Point(632, 360);
            this.transitionTimeLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.transitionTimeLabel.Name = "transitionTimeLabel";
            this.transitionTimeLabel.Size = new System.Drawing.Size(160, 25);
            this.transitionTimeLabel.TabIndex = 61;
            this.transitionTimeLabel.Text = "Transition Time";
            // 
            // hopModeSelector
            // 
            this.hopModeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hopModeSelector.FormattingEnabled = true;
            this.hopModeSelector.Location = new System.Drawing.Point(880, 419);
            this.hopModeSelector.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.hopModeSelector.Name = "hopModeSelector";
            this.hopModeSelector.Size = new System.Drawing.Size(272, 33);
            this.hopModeSelector.TabIndex = 57;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1838, 1252);
            this.panel1.TabIndex = 1;
            // 
            // TimingConstraintsWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "TimingConstraintsWizardPage";
            this.Size = new System.Drawing.Size(1838, 1252);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
