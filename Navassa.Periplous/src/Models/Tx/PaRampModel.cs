/*
 * Models the Tx PA ramp setup. An adrv9001_PaRampCfg_t backs the notifying properties, a GPIO pin
 * and an auxiliary DAC are reserved for the ramp, and two upload view models supply the rise and
 * fall ramp tables. Enable and Trigger keep the DAC and pin enable flags in line with the ramp
 * settings. Any notice from either upload rebuilds the 256-entry lookup table and its end indices,
 * and IsDirty covers this model, the pin and the DAC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.Auxiliary;

namespace Navassa.Periplous.Models.Tx
{
    public class PaRampPinModel : GPIO.SingleDigitalGpioFeatureModel<PaRampPinModel>
    {
        /// <summary>
        /// Channel 1 gets the TX1 PA ramp signal, and every other channel value gets TX2.
        /// </summary>
        public PaRampPinModel(NavassaDeviceModel deviceModel, common_ChannelNumber_e channel, string parentPrefix) : base(channel == common_ChannelNumber_e.CHANNEL_1 ? adrv9001_GpioSignal_e.ADRV9001_GPIO_SIGNAL_PA_RAMP_TX1 : adrv9001_GpioSignal_e.ADRV9001_GPIO_SIGNAL_PA_RAMP_TX2, deviceModel.DigitalGpioAssignmentsViewModel, parentPrefix, true)
        {
        }
    }

    public class PaRampAuxDacModel : SingleAuxDacFeatureModel<PaRampAuxDacModel>
    {
        /// <summary>
        /// Passing true reaches the base as a count of 1 instead of 0.
        /// </summary>
        public PaRampAuxDacModel(NavassaAuxDacReservationsModel model, string parentPrefix) : base(model, parentPrefix, true)
        {
        }
    }

    public class PaRampModel : AbstractPortSpecificModel<PaRampModel>, IModelSubscriber<FileUploadViewModel<ushort[]>>
    {
        protected override string SettingsPrefix { get; }
        public PaRampPinModel Pin { get; }
        public PaRampAuxDacModel AuxDac { get; }
        public ViewModels.TxViewModels.PaRiseRampUploadViewModel RiseRamp { get; }
        public ViewModels.TxViewModels.PaFallRampUploadViewModel FallRamp { get; }

        public adrv9001_PaRampCfg_t Struct { get; }
        
        /// <summary>
        /// The getter ORs in the pin and DAC flags, so a change in either child shows here without
        /// a parent change. Setting true marks only this model, while setting false clears all
        /// three, so one clear after a save also resets the children.
        /// </summary>
        public override bool IsDirty 
        { 
            get => base.IsDirty || this.Pin.IsDirty || this.AuxDac.IsDirty;

            set
            {
                base.IsDirty = value;
                if (value == false)
                {
                    this.Pin.IsDirty = value;
                    this.AuxDac.IsDirty = value;
                }
            }
        }

        public PaRampModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, string parentPrefix, common_ChannelNumber_e channel) : base(channel, common_Port_e.TX)
        {
            this.SettingsPrefix = parentPrefix + ".PaRamp";

            // Struct must exist before the defaults below, because those setters write into its
            // fields.
            this.Struct = new adrv9001_PaRampCfg_t();
            // Only setters that touch Struct alone run here. Enable and Trigger also write to
            // AuxDac and Pin, which are not created until the lines below.
            this.TriggerDelayRise = 5;
            this.TriggerDelayFall = 5;
            this.RampClock_kHz = 1000;

            this.FallRamp = new ViewModels.TxViewModels.PaFallRampUploadViewModel();
            this.RiseRamp = new ViewModels.TxViewModels.PaRiseRampUploadViewModel();
            this.AuxDac = new PaRampAuxDacModel(deviceModel.AuxDacReservationsModel, this.SettingsPrefix);
            this.Pin = new PaRampPinModel(deviceModel, channel, this.SettingsPrefix);

            this.FallRamp.AddSubscriber(this);
            this.RiseRamp.AddSubscriber(this);

            this.AddChild(this.FallRamp);
            this.AddChild(this.RiseRamp);
            this.AddChild(this.Pin);
        }

        public bool Enable
        {
            get => this.Struct.enable;
            set
            {
                if (this.Struct.enable != value)
                {
                    this.Struct.enable = value;
                    // The DAC follows Enable directly, but the pin is on only when the ramp is
                    // enabled and its trigger is GPIO.
                    this.AuxDac.Enabled = value;
                    this.Pin.Enabled = value && adrv9001_TxPaRampTrigger_e.ADRV9001_TX_PA_RAMP_TRIGGER_GPIO == this.Trigger;
                    this.PropertyChanged();
                }
            }
        }
        public adrv9001_TxPaRampTrigger_e Trigger
        {
            get => this.Struct.triggerSelect;
            set
            {
                if (this.Struct.triggerSelect != value)
                {
                    this.Struct.triggerSelect = value;
                    // This applies the same rule as Enable, using the new trigger after it is
                    // stored. Example: with Enable true, moving Trigger from GPIO to another
                    // source turns the pin off while the DAC stays on.
                    this.Pin.Enabled = this.Enable
                        && adrv9001_TxPaRampTrigger_e.ADRV9001_TX_PA_RAMP_TRIGGER_GPIO == value;
                    this.PropertyChanged();
                }
            }
        }

        [TaxidiIgnore]
        public ushort[] PaRampLUT
        {
            get => this.Struct.paRampLUT;
            private set
            {
                // Tables are compared by content because NotifyPropertyChanged always passes a new
                // array, so a rebuilt table with identical values raises no notice.
                if (this.Struct.paRampLUT == null || this.Struct.paRampLUT.SequenceEqual(value) == false)
                {
                    this.Struct.paRampLUT = value;
                    this.PropertyChanged();
                }
            }
        }
        public bool AsymmetricRamp
        {
            get => this.Struct.asymmetricRamp;
            private set
            {
                if (this.Struct.asymmetricRamp != value)
                {
                    this.Struct.asymmetricRamp = value;
                    this.PropertyChanged();
                }
            }
        }
        public uint TriggerDelayFall
        {
            get => this.Struct.triggerDelayFall;
            set
            {
                if (this.Struct.triggerDelayFall != value)
                {
                    this.Struct.triggerDelayFall = value;
                    this.PropertyChanged();
                }
            }
        }
        public uint TriggerDelayRise
        {
            get => this.Struct.triggerDelayRise;
            set
            {
                if (this.Struct.triggerDelayRise != value)
                {
                    this.Struct.triggerDelayRise = value;
                    this.PropertyChanged();
                }
            }
        }
        public ushort RampClock_kHz
        {
            get => this.Struct.rampClock_kHz;
            set
            {
                if (this.Struct.rampClock_kHz != value)
                {
                    this.Struct.rampClock_kHz = value;
                    this.PropertyChanged();
                }
            }
        }

        /// <summary>
        /// This value is kept in its own field rather than in Struct, unlike RampClock_kHz.
        /// </summary>
        private ushort _actualRampClock_kHz;
        [TaxidiIgnore]
        public ushort ActualRampClock_kHz
        {
            get => this._actualRampClock_kHz;
            set
            {
                if (this._actualRampClock_kHz != value)
                {
                    this._actualRampClock_kHz = value;
                    this.PropertyChanged();
                }
            }
        }
        public byte UpEndIndex
        {
            get => this.Struct.upEndIndex;
            private set
            {
                if (this.Struct.upEndIndex != value)
                {
                    this.Struct.upEndIndex = value;
                    this.PropertyChanged();
                }
            }
        }
        public byte DownEndIndex
        {
            get => this.Struct.downEndIndex;
            private set
            {
                if (this.Struct.downEndIndex != value)
                {
                    this.Struct.downEndIndex = value;
                    this.PropertyChanged();
                }
            }
        }
        
        public void NotifyPropertyChanged(FileUploadViewModel<ushort[]> model, string propertyName)
        {
            // model and propertyName are ignored, so any notice from either upload rebuilds the
            // whole table from scratch. Entries that no ramp fills stay zero.
            ushort[] paRampLUT = new ushort[256];
            if (this.RiseRamp.Selection != null)
            {
                this.RiseRamp.Selection.CopyTo(paRampLUT, 0);
                // UpEndIndex is the position of the last rise entry, so a 100-entry rise gives 99.
                this.UpEndIndex = (byte) (this.RiseRamp.Selection.Length - 1);
                // Above 128 rise entries the fall selection is not copied, and the fall upload's
                // file name is set to a label instead.
                if (128 < this.RiseRamp.Selection.Length)
                {
                    this.FallRamp.FileName = "Symmetric to Rise Ramp";
                }
                else if (this.FallRamp.Enabled && this.FallRamp.Selection != null)
                {
                    // The fall ramp starts right after the rise. Example: a 100-entry rise and a
                    // 50-entry fall fill entries 100 to 149 and give DownEndIndex 99 + 1 + 49 =
                    // 149. CopyTo throws if a selection does not fit in the 256 entries.
                    this.FallRamp.Selection.CopyTo(paRampLUT, this.UpEndIndex + 1);
                    this.DownEndIndex = (byte) (this.UpEndIndex + 1 + (this.FallRamp.Selection.Length - 1));
                }
            }

            this.PaRampLUT = paRampLUT;
            // AsymmetricRamp follows the fall upload's enable flag whether or not any fall data
            // was copied.
            this.AsymmetricRamp = this.FallRamp.Enabled;
        }
    }
}
