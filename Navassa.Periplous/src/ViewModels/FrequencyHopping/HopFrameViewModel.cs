/*
 * One row of a hop table, backed by a device hop-frame struct whose fields the properties read and
 * write in place. Tx attenuation is converted between dB and fifth-dB steps. CreateTableRow turns
 * one comma-separated line into a row, or returns null. Equals compares the seven frequency, gain
 * and attenuation values, but not Index or Port.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using System;
using System.Globalization;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    public class HopFrameViewModel : AbstractModel<HopFrameViewModel>, IEquatable<HopFrameViewModel>
    {
        public string Index { get; set; }
        /// <summary>
        /// Created once and never replaced. Every property setter mutates this object, and it is
        /// what gets collected as the table's frames.
        /// </summary>
        public adrv9001_FhHopFrame_t Struct { get; } = new adrv9001_FhHopFrame_t();

        /// <summary>
        /// Starts with all three ports selected. Port takes no part in Equals.
        /// </summary>
        private Ports _port { get; set; } = Ports.Rx | Ports.Tx | Ports.ORx;
        
        public HopFrameViewModel(int index)
        {
            // Index becomes the row number in binary, padded to six digits. Example: 5 becomes
            // "000101". Numbers above 63 give longer strings, because padding never truncates.
            Index = Convert.ToString(index, 2).PadLeft(6, '0');
        }

        protected override string SettingsPrefix { get; }

        public Ports Port
        {
            get => _port;
            set
            {
                if (_port != value)
                {
                    _port = value;
                    PropertyChanged(nameof(Port));
                }
            }
        }
        public ulong CarrierFrequency_Hz
        {
            get => Struct.hopFrequencyHz;
            set => Struct.hopFrequencyHz = value;
        }
        public int OffsetFrequency1_Hz
        {
            get => Struct.rx1OffsetFrequencyHz;
            set => Struct.rx1OffsetFrequencyHz = value;
        }
        public int OffsetFrequency2_Hz
        {
            get => Struct.rx2OffsetFrequencyHz;
            set => Struct.rx2OffsetFrequencyHz = value;
        }
        public byte Rx1GainIndex
        {
            get => Struct.rx1GainIndex;
            set => Struct.rx1GainIndex = value;
        }
        public byte Rx2GainIndex
        {
            get => Struct.rx2GainIndex;
            set => Struct.rx2GainIndex = value;
        }
        public double Tx1Attenuation_dB
        {
            // Example: a stored 13 fifth-dB steps reads back as 2.6 dB.
            get => 1.0d * Struct.tx1Attenuation_fifthdB / 5.0d;
            // Multiplies by 5 and rounds with Math.Round's default round-half-to-even. Example:
            // 0.5 dB gives 2.5, which rounds to 2 steps (0.4 dB), while 1.5 dB gives exactly 7.5
            // and rounds to 8.
            set => Struct.tx1Attenuation_fifthdB = (byte)Math.Round(value * 5.0d);
        }
        public double Tx2Attenuation_dB
        {
            get => 1.0d * Struct.tx2Attenuation_fifthdB / 5.0d;
            set => Struct.tx2Attenuation_fifthdB = (byte)Math.Round(value * 5.0d);
        }

        public static HopFrameViewModel CreateTableRow(int index, string fileLine)
        {
            // Any of these fail means the method returns null.
            var ret = true;
            // A line with fewer than seven fields returns null.
            var fields = fileLine.Split(',');
            // Only the first seven fields are read, so any extra trailing fields are ignored.
            if (fields.Length < 7)
            {
                return null;
            }
            // The single & runs every TryParse even after one fails, and any failure yields null.
            // The integer fields parse with the current culture, while the attenuations use
            // invariant culture and accept thousands separators. Example:
            // "2400000000,0,0,10,10,1.5,2" gives a row whose Tx1 attenuation is stored as 8 steps.
            if (ret
                &= ulong.TryParse(fields[0], out ulong carrierFrequency_Hz)
                & int.TryParse(fields[1], out int offsetFrequency1_Hz)
                & int.TryParse(fields[2], out int offsetFrequency2_Hz)
                & byte.TryParse(fields[3], out byte rx1GainIndex)
                & byte.TryParse(fields[4], out byte rx2GainIndex)
                & double.TryParse(fields[5], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double tx1Attenuation_dB)
                & double.TryParse(fields[6], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double tx2Attenuation_dB))
            {
                return new HopFrameViewModel(index)
                {
                    CarrierFrequency_Hz = carrierFrequency_Hz,
                    OffsetFrequency1_Hz = offsetFrequency1_Hz,
                    OffsetFrequency2_Hz = offsetFrequency2_Hz,
                    Rx1GainIndex = rx1GainIndex,
                    Rx2GainIndex = rx2GainIndex,
                    Tx1Attenuation_dB = tx1Attenuation_dB,
                    Tx2Attenuation_dB = tx2Attenuation_dB,
                };
            }
            return null;
        }

        public bool Equals(HopFrameViewModel other)
        {
            // Attenuations are compared as doubles derived from the stored bytes, so rows with
            // equal step counts compare equal.
            return true
                & CarrierFrequency_Hz == other.CarrierFrequency_Hz
                & Rx1GainIndex == other.Rx1GainIndex
                & Rx2GainIndex == other.Rx2GainIndex
                & Tx1Attenuation_dB == other.Tx1Attenuation_dB
                & Tx2Attenuation_dB == other.Tx2Attenuation_dB
                & OffsetFrequency1_Hz == other.OffsetFrequency1_Hz
                & OffsetFrequency2_Hz == other.OffsetFrequency2_Hz
                ;
        }
    }
}
