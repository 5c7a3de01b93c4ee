/*
 * Holds the RSSI settings used in monitor mode inside an adrv9001 RSSI configuration struct that
 * is created once in the constructor. Each property reads its struct field and, on set, writes it
 * and raises a notification under its matching constant only when the value differs.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.MonitorMode
{
    public class RssiConfigModel : AbstractModel<RssiConfigModel>
    {
        public const string DETECTION_THRESHOLD_MDBFS = "DetectionThreshold_mdBFS";
        public const string MEASUREMENT_DURATION_SAMPLES = "MeasurementDuration_samples";
        public const string MEASUREMENTS_START_PERIOD_MS = "MeasurementsStartPeriod_ms";
        public const string NUMBER_OF_MEASUREMENTS_TO_AVERAGE = "NumberOfMeasurementsToAverage";

        public adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t Struct { get; }
        protected override string SettingsPrefix { get; }

        public RssiConfigModel(string parentPrefix)
        {
            // The prefix is built from the parent's, e.g. "MonitorMode" becomes
            // "MonitorMode.Rssi", which keeps these settings apart from the parent's own.
            SettingsPrefix = parentPrefix + ".Rssi";
            Struct = new adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t();
        }

        /// <summary>
        /// Signed int, so negative thresholds are stored as given; no range check is made.
        /// </summary>
        public int DetectionThreshold_mdBFS
        {
            get { return Struct.detectionThreshold_mdBFS; }
            set
            {
                if (Struct.detectionThreshold_mdBFS != value)
                {
                    Struct.detectionThreshold_mdBFS = value;
                    PropertyChanged(DETECTION_THRESHOLD_MDBFS);
                }
            }
        }

        /// <summary>
        /// Any uint is accepted, 0 included; the struct field takes it unchanged.
        /// </summary>
        public uint MeasurementDuration_samples
        {
            get { return Struct.measurementDuration_samples; }
            set
            {
                if (Struct.measurementDuration_samples != value)
                {
                    Struct.measurementDuration_samples = value;
                    PropertyChanged(MEASUREMENT_DURATION_SAMPLES);
                }
            }
        }

        /// <summary>
        /// Byte-typed like NumberOfMeasurementsToAverage, so only 0 to 255 fit and callers must
        /// cast wider values.
        /// </summary>
        public byte MeasurementsStartPeriod_ms
        {
            get { return Struct.measurementsStartPeriod_ms; }
            set
            {
                if (Struct.measurementsStartPeriod_ms != value)
                {
                    Struct.measurementsStartPeriod_ms = value;
                    PropertyChanged(MEASUREMENTS_START_PERIOD_MS);
                }
            }
        }

        public byte NumberOfMeasurementsToAverage
        {
            get { return Struct.numberOfMeasurementsToAverage; }
            set
            {
                if (Struct.numberOfMeasurementsToAverage != value)
                {
                    Struct.numberOfMeasurementsToAverage = value;
                    PropertyChanged(NUMBER_OF_MEASUREMENTS_TO_AVERAGE);
                }
            }
        }
    }
}
