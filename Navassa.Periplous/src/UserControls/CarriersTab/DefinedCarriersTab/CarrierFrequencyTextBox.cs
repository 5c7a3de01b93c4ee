/*
 * Binds a positive-number text box, shown in MHz, to a port model's carrier frequency, stored in
 * Hz. RegisterPlugin builds the transactions: a getter refreshes the text when CarrierFrequency_Hz
 * changes, and a setter runs on every key release and on submit. A second submit handler changes
 * nothing in the model and only shows suppressable notices for out-of-range or FDD-conflicting
 * values. Input bounds are either fixed hard limits or, for Rx ports, a snapping function rebuilt
 * on each Rx port switch notification.
 */
namespace Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab
{
    using System;

    using Raldaren.Thisavros.Forms.Controls;
    using Raldaren.Thisavros.Forms;
    using Raldaren.Thisavros.Transactions;
    using DortaTor.Argo.Core;
    using DortaTor.Argo.Interfaces;
    using DortaTor.Argo.UserControls.SuppressableForms;
    using DortaTor.Adrv9001;
    using Navassa.Periplous.Models;
    using Navassa.Periplous.Models.PortModels;
    using Navassa.Periplous.Models.Rx;

    /// <summary>
    /// Defines a <see cref="Raldaren.Thisavros.Forms.CustomPositiveDoubleTextBox"/> that represents the <see cref="PortModel.CarrierFrequency_Hz"/> property.
    /// </summary>
    /// <remarks>
    /// It is registered with the <see cref="NavassaPeriplous"/> plugin <see langword="class"/>
    /// </remarks>
    public class CarrierFrequencyTextBox : CustomPositiveDoubleTextBox, IModelSubscriber<PortModel>, IModelSubscriber<RxPortSwitchModel>
    {
        /// <summary>
        /// Gets or sets the transaction that reads the carrier frequency into the text box.
        /// </summary>
        private BoundedTextBoxGetterTransaction<double> CarrierFrequencyGet { get; set; }

        /// <summary>
        /// Gets or sets the transaction that writes the text box value to the carrier frequency.
        /// </summary>
        private BoundedTextBoxSetterTransaction<double> CarrierFrequencySet { get; set; }

        public virtual void RegisterPlugin(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, PortModel portModel)
        {
            // The key names the value in MHz. Replace changes every "Hz" in the prefixed name, so
            // "..._Hz" becomes "..._MHz".
            string key = portModel.PrefixedProperty(nameof(portModel.CarrierFrequency_Hz)).Replace("Hz", "MHz");

            this.CarrierFrequencyGet = new BoundedTextBoxGetterTransaction<double>(
                this,
                new ConvertibleGetterDelegate<double>(
                () =>
                {
                    // The cast to double before dividing keeps fractional MHz. For example,
                    // 2,400,500,000 Hz reads as 2400.5.
                    return (double)portModel.CarrierFrequency_Hz / 1000000;
                }),
                key);

            this.CarrierFrequencySet = new BoundedTextBoxSetterTransaction<double>(
                new ConvertibleSetterDelegate<double>(
                (double x) =>
                {
                    // Rounds to the nearest whole Hz, with midpoints rounded to even by
                    // Math.Round's default, before the cast to UInt64. For example, 2400.5 MHz is
                    // stored as 2,400,500,000 Hz.
                    portModel.CarrierFrequency_Hz = (UInt64)Math.Round(1000000 * x);
                }),
                key);

            this.Setter = this.CarrierFrequencySet;

            // Every key release writes the current text to the model, not only an explicit submit.
            this.KeyUp += this.CarrierFrequencySet.Set;

            this.Submit += this.CarrierFrequencySet.Set;
            // Handlers run in the order they were added, so on submit the value is written first
            // and these checks run after it. A failed check only shows a notice and returns; it
            // does not undo the write.
            this.Submit += new BoundedTextBoxSetterTransaction<double>(
                new ConvertibleSetterDelegate<double>(
                (double x) =>
                {
                    long carrierFrequencyTarget_Hz = (long)Math.Round(1000000 * x);
                    // This is the frequency of the port on the other side of the link, which the
                    // FDD checks compare against.
                    long carrierFrequencyCounterOnly_Hz = (long)portModel.CounterPortModel.Invoke().CarrierFrequency_Hz;
                    long minimumCarrierFrequency_Hz = portModel.LO.MinMaxCarrierFreq_Hz.Item1;
                    long maximumCarrierFrequency_Hz = portModel.LO.MinMaxCarrierFreq_Hz.Item2;

                    // The LO's minimum and maximum carrier frequencies are inclusive, since only
                    // values strictly outside them raise a notice.
                    if (carrierFrequencyTarget_Hz > maximumCarrierFrequency_Hz)
                    {
                        SuppressableNoticeControl.TryCreate(
                            plugin.UserSettings,
                            $"Invalid Carrier Frequency",
                            "SuppressHighCarrierFrequencyDialog",
                            Strings.CARRIER_FREQUENCY_TOO_HIGH_F((UInt64)maximumCarrierFrequency_Hz));

                        return;
                    }

                    if (carrierFrequencyTarget_Hz < minimumCarrierFrequency_Hz)
                    {
                        SuppressableNoticeControl.TryCreate(
                            plugin.UserSettings,
                            $"Invalid Carrier Frequency",
                            "SuppressLowCarrierFrequencyDialog",
                            Strings.CARRIER_FREQUENCY_TOO_LOW_F((UInt64)minimumCarrierFrequency_Hz));

                        return;
                    }

                    // The exact-equality case is tested before the closeness test so that it gets
                    // its own message.
                    if (Duplex.FDD == deviceModel.Duplex && carrierFrequencyTarget_Hz == carrierFrequencyCounterOnly_Hz)
                    {
                        SuppressableNoticeControl.TryCreate(
                            plugin.UserSettings,
                            $"Invalid Carrier Frequency",
                            "SuppressFddSameCarrierFrequencyDialog",
                            $"With frequency division duplexing (FDD), it is not recommended to use Rx and Tx carrier frequencies that are equal.");

                        return;
                    }

                    // For example, a target of 2,400,000,000 Hz against 2,400,500,000 Hz differs
                    // by 500,000, which is under 1,000,000, so the notice appears. This notice
                    // shares its suppress key with the equal-frequency one, so suppressing either
                    // silences both.
                    if (Duplex.FDD == deviceModel.Duplex
                        && Math.Abs(carrierFrequencyTarget_Hz - carrierFrequencyCounterOnly_Hz) < 1000000)
                    {
                        SuppressableNoticeControl.TryCreate(
                            plugin.UserSettings,
                            $"Invalid Carrier Frequency",
                            "SuppressFddSameCarrierFrequencyDialog",
                            $"With frequency division duplexing (FDD), it is not recommended to use Rx and Tx carrier frequencies that are close together.");
                        return;
                    }
                }),
                "carrier frequency warning").Set;

            portModel.AddSubscriber(this);

            // Rx ports take their bounds from the port switch model. Every other port gets the
            // fixed limits at once.
            if (Ports.Rx == portModel.Port)
            {
                deviceModel.PortSwitching.AddSubscriber(this);
            }
            else
            {
                this.setHardLimits();
            }
        }

        private void setHardLimits()
        {
            // The limits are in the box's units, MHz, so 25 to 12000 MHz.
            this.MinimumAndMaximumBounds(25, 12000);
        }

        public virtual void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (nameof(model.CarrierFrequency_Hz) != propertyName) { return; }

            this.CarrierFrequencyGet?.Get();
        }

        public void NotifyPropertyChanged(RxPortSwitchModel model, string propertyName)
        {
            // When switching is enabled, the bounds become a function that snaps an out-of-band
            // entry into port A's or port B's band, with band edges converted from Hz to MHz. When
            // it is disabled, the hard limits come back.
            if(model.Enable) {
                this.SetCustomBoundaryCondition(
                    new System.Func<double, double>(
                    (double x) => 
                    {
                        double minFreqPortA = 1.0 * model.MinFreqPortA_Hz / 1000000;
                        double maxFreqPortA = 1.0 * model.MaxFreqPortA_Hz / 1000000;
                        double minFreqPortB = 1.0 * model.MinFreqPortB_Hz / 1000000;
                        double maxFreqPortB = 1.0 * model.MaxFreqPortB_Hz / 1000000;

                        // A value inside either band, edges included, is kept unchanged.
                        if((minFreqPortA <= x && x <= maxFreqPortA)
                        || (minFreqPortB <= x && x <= maxFreqPortB)){
                            return x;
                        }

                        // Below both bands, the value snaps to the lower of the two minimums.
                        // Above both, it snaps to the higher maximum.
                        if (x < minFreqPortA && x < minFreqPortB)
                        {
                            return Math.Min(minFreqPortA, minFreqPortB);
                        }

                        if(x > maxFreqPortA && x > maxFreqPortB)
                        {
                            return Math.Max(maxFreqPortA, maxFreqPortB);
                        }

                        // In the gap between band A and a higher band B, the value snaps to the
                        // nearer edge, and a tie goes to B's minimum. For example, with A at 100
                        // to 200 and B at 300 to 400, 240 is 40 from 200 and 60 from 300, so it
                        // becomes 200.
                        if (maxFreqPortA < x && x < minFreqPortB)
                        {
                            if(x - maxFreqPortA < minFreqPortB - x)
                            {
                                return maxFreqPortA;
                            } else
                            {
                                return minFreqPortB;
                            }
                        }

                        if (maxFreqPortB < x && x < minFreqPortA)
                        {
                            if (x - maxFreqPortB < minFreqPortA - x)
                            {
                                return maxFreqPortB;
                            } else
                            {
                                return minFreqPortA;
                            }
                        }

                        // Any value that none of the cases above matched falls back to port A's
                        // minimum.
                        return minFreqPortA;
                    }));
            } else
            {
                this.setHardLimits();
            }
        }
    }
}
