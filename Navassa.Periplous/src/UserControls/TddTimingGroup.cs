/*
 * Shows four TDD timing values in samples while the timing model stores them in cycles. SetModel
 * builds a getter and a setter for each value. The getter converts cycles to samples, writes the
 * text box and refreshes the millisecond label; the setter converts submitted samples back to
 * cycles. The control then subscribes to the port, configuration, framing and timing models. A
 * timing change refreshes one box. A change of sample rate, TDD clock or frame duration recomputes
 * the bounds and refreshes all four boxes.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.TDD;
using System;
using System.Windows.Forms;
namespace Navassa.Periplous.UserControls {
    public partial class TddTimingGroup : UserControl, IModelSubscriber<PortModel>, IModelSubscriber<TddConfigurationModel>, IModelSubscriber<TddTimingModel>, IModelSubscriber<TddFramingModel> {
        /// <summary>
        /// Set by SetModel. The getter and setter lambdas read this property, not the parameter, so
        /// reassigning it changes which model they convert with.
        /// </summary>
        protected TddConfigurationModel configurationModel {
            get;
            set;
        }

        protected PortModel portModel {
            get;
            set;
        }

        /// <summary>
        /// These getters are stored so notifications can re-run them. They stay null until SetModel
        /// runs, which is why every caller uses ?. on them.
        /// </summary>
        private BoundedTextBoxGetterTransaction<double> PrimaryAssertGet {
            get;
            set;
        }

        private BoundedTextBoxGetterTransaction<double> PrimaryDeassertGet {
            get;
            set;
        }

        private BoundedTextBoxGetterTransaction<double> SecondaryAssertGet {
            get;
            set;
        }

        private BoundedTextBoxGetterTransaction<double> SecondaryDeassertGet {
            get;
            set;
        }

        public TddTimingGroup() {
            InitializeComponent();
        }

        public void SetGroupBoxText(string text) {
            this.tddTimingGroupbox.Text = text;
        }

        public void SetModel(TddConfigurationModel _configurationModel, TddTimingModel myModel, PortModel _portModel) {
            this.portModel = _portModel;
            this.configurationModel = _configurationModel;
            // The label rounds the value to whole microseconds, then divides by 1000 as a double.
            // For example, 1234.6 µs rounds to 1235 and shows as "Samples (1.235 ms)".
            PrimaryAssertGet = new BoundedTextBoxGetterTransaction<double>(this.primaryAssertTextBox, () => {
                this.primaryAssertCyclesLabel.Text = string.Format("Samples ({0} ms)", Math.Round(configurationModel.CyclesToMicroseconds(myModel.PrimaryAssert)) / 1000);
                return configurationModel.CyclesToSamples(myModel.PrimaryAssert, portModel);
            }
            , myModel.PrefixedProperty(TddTimingModel.ModelProperty.PrimaryAssertString));
            PrimaryDeassertGet = new BoundedTextBoxGetterTransaction<double>(this.primaryDeassertTextBox, () => {
                primaryDeassertCyclesLabel.Text = string.Format("Samples ({0} ms)", Math.Round(configurationModel.CyclesToMicroseconds(myModel.PrimaryDeassert)) / 1000);
                return configurationModel.CyclesToSamples(myModel.PrimaryDeassert, portModel);
            }
            , myModel.PrefixedProperty(TddTimingModel.ModelProperty.PrimaryDeassertString));
            SecondaryAssertGet = new BoundedTextBoxGetterTransaction<double>(this.secondaryAssertTextBox, () => {
                secondaryAssertCyclesLabel.Text = string.Format("Samples ({0} ms)", Math.Round(configurationModel.CyclesToMicroseconds(myModel.SecondaryAssert)) / 1000);
                return configurationModel.CyclesToSamples(myModel.SecondaryAssert, portModel);
            }
            , myModel.PrefixedProperty(TddTimingModel.ModelProperty.SecondaryAssertString));
            SecondaryDeassertGet = new BoundedTextBoxGetterTransaction<double>(this.secondaryDeassertTextBox, () => {
                secondaryDeassertCyclesLabel.Text = string.Format("Samples ({0} ms)", Math.Round(configurationModel.CyclesToMicroseconds(myModel.SecondaryDeassert)) / 1000);
                return configurationModel.CyclesToSamples(myModel.SecondaryDeassert, portModel);
            }
            , myModel.PrefixedProperty(TddTimingModel.ModelProperty.SecondaryDeassertString));
            // A submitted sample count is converted to cycles, and the cast to uint drops any
            // fraction. For example, 12.7 cycles is stored as 12.
            this.primaryAssertTextBox.Setter = new BoundedTextBoxSetterTransaction<double>(x => myModel.PrimaryAssert = (uint)configurationModel.SamplesToCycles(x, portModel), myModel.PrefixedProperty(TddTimingModel.ModelProperty.PrimaryAssertString));
            this.primaryDeassertTextBox.Setter = new BoundedTextBoxSetterTransaction<double>(x => myModel.PrimaryDeassert = (uint)configurationModel.SamplesToCycles(x, portModel), myModel.PrefixedProperty(TddTimingModel.ModelProperty.PrimaryDeassertString));
            this.secondaryAssertTextBox.Setter = new BoundedTextBoxSetterTransaction<double>(x => myModel.SecondaryAssert = (uint)configurationModel.SamplesToCycles(x, portModel), myModel.PrefixedProperty(TddTimingModel.ModelProperty.SecondaryAssertString));
            this.secondaryDeassertTextBox.Setter = new BoundedTextBoxSetterTransaction<double>(x => myModel.SecondaryDeassert = (uint)configurationModel.SamplesToCycles(x, portModel), myModel.PrefixedProperty(TddTimingModel.ModelProperty.SecondaryDeassertString));
            // After this line, submitting a box writes its value through that box's setter into
            // the model.
            this.primaryAssertTextBox.Submit += primaryAssertTextBox.Setter.Set;
            this.primaryDeassertTextBox.Submit += primaryDeassertTextBox.Setter.Set;
            this.secondaryAssertTextBox.Submit += secondaryAssertTextBox.Setter.Set;
            this.secondaryDeassertTextBox.Submit += secondaryDeassertTextBox.Setter.Set;
            // Only the primary boxes get a lower bound here. The secondary boxes have none until
            // syncBounds runs.
            primaryAssertTextBox.MinimumBoundOnly(1);
            primaryDeassertTextBox.MinimumBoundOnly(2);
            // Subscription comes last, so any notification already finds the getters built and the
            // bounds set.
            portModel.AddSubscriber(this);
            configurationModel.AddSubscriber(this);
            configurationModel.Framing.AddSubscriber(this);
            myModel.AddSubscriber(this);
        }

        /// <summary>
        /// Each timing property refreshes only its own box and label. Any other property is
        /// ignored.
        /// </summary>
        public void NotifyPropertyChanged(TddTimingModel model, string propertyName) {
            if (TddTimingModel.ModelProperty.PrimaryAssertString == propertyName) {
                PrimaryAssertGet?.Get();
            }
            else if (TddTimingModel.ModelProperty.PrimaryDeassertString == propertyName) {
                PrimaryDeassertGet?.Get();
            }
            else if (TddTimingModel.ModelProperty.SecondaryAssertString == propertyName) {
                SecondaryAssertGet?.Get();
            }
            else if (TddTimingModel.ModelProperty.SecondaryDeassertString == propertyName) {
                SecondaryDeassertGet?.Get();
            }
        }

        /// <summary>
        /// When the sample rate is 1000 Hz or less, this returns without touching the bounds or the
        /// displayed values. Otherwise deassert values may reach one sample short of the frame.
        /// Assert values must also leave 500 µs of room. For example, with a frame of 10000 samples
        /// and 500 µs equal to 500 samples, assert is bounded to [0, 9499] and deassert to [0,
        /// 9999].
        /// </summary>
        protected void syncBounds() {
            if (portModel.SampleRate_Hz <= 1000) {
                return;
            }
            double frameDurationMax = configurationModel.CyclesToSamples(configurationModel.Framing.FrameDuration, portModel) - 1;
            double assertMaximum = frameDurationMax - configurationModel.CyclesToSamples(configurationModel.MicrosecondsToCycles(500), portModel);
            this.primaryAssertTextBox.MinimumAndMaximumBounds(0, assertMaximum);
            this.primaryDeassertTextBox.MinimumAndMaximumBounds(0, frameDurationMax);
            this.secondaryAssertTextBox.MinimumAndMaximumBounds(0, assertMaximum);
            this.secondaryDeassertTextBox.MinimumAndMaximumBounds(0, frameDurationMax);
            // The conversion factors have changed, so each box is re-read from the model. This
            // keeps the displayed samples and milliseconds in step with the stored cycles.
            PrimaryAssertGet?.Get();
            PrimaryDeassertGet?.Get();
            SecondaryAssertGet?.Get();
            SecondaryDeassertGet?.Get();
        }

        public void NotifyPropertyChanged(TddFramingModel model, string propertyName) {
            if (TddFramingModel.ModelProperty.FrameDurationString == propertyName) {
                syncBounds();
            }
        }

        /// <summary>
        /// The TDD clock changes the cycle-to-sample conversion, so the bounds are recomputed.
        /// </summary>
        public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName) {
            if (TddConfigurationModel.ModelProperty.TddClock_HzString == propertyName) {
                syncBounds();
            }
        }

        /// <summary>
        /// The sample rate changes both the conversion and the early-return check in syncBounds.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName) {
            if (PortModel.ModelProperty.SampleRate_HzString == propertyName) {
                syncBounds();
            }
        }
    }
}
