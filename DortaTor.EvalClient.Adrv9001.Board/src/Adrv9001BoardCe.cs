/*
 * Models the CE variant of the ADRV9001 evaluation board by extending the EE board with five
 * ADM1293 power monitors, one per supply rail. Construction passes a device factory to the base
 * class, and then binds each rail property by that monitor's position in the power monitor enum.
 * Configuration reaches the monitors through the fixed-index properties Vdd1P0 through Vdda1P3,
 * while the read methods use the enum-position mapping. Current readings are scaled by a resistor
 * correction and a per-rail accuracy coefficient, both chosen from the PCB revision string that
 * PcbRevGet supplies.
 */
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Fpga9001.Device;

using System;
using System.Linq;
using System.Collections.Generic;

using DortaTor.Peitho;

using DortaTor.EvalClient.Adm1293;

namespace DortaTor.EvalClient.Adrv9001.Board
{
    /// <summary>
    /// Support the on-board measurment devices on the ADRV9001 Evaluation Board
    /// </summary>
    [Client(ClientTypeId = "adrv9001ce")]
    public class Adrv9001BoardCe : Adrv9001BoardEe, IAdrv9001BoardCe
    {
        /// <summary>
        /// Turns a device id string into a new device object bound to the given execution context;
        /// the single-argument constructor passes this factory to the base class.
        /// </summary>
        public class Adrv9001DeviceFactory : IClientFactory<BaseDevice>
        {
            public BaseDevice GetById(string id, ExecutionContextBase executionContext)
            {
                switch (id)
                {
                    case "adrv9001":
                        return new Adrv9001Device(executionContext);                        
                    case "fpga9001":
                        return new Fpga9001Device(executionContext);
                    case "adm1293":
                        return new Adm1293Device(executionContext);
                    default:
                        // Any id other than the three above throws instead of returning null, and
                        // the message carries the id that was not recognised.
                        throw new NotImplementedException("Device " + id + " not implemented.");
                }
            }

            public void Release(BaseDevice instance)
            {
            }
        }

        /// <summary>
        /// Power Measurement ADM along the 1.0V Digital Rail
        /// </summary>
        public IAdm1293Device Adm1293_VDD_1p0 { get; set; }
        /// <summary>
        /// Power Measurement ADM along the 1.8V Digital Rail
        /// </summary>
        public IAdm1293Device Adm1293_VDD_1p8 { get; set; }
        /// <summary>
        /// Power Measurement ADM along the 1.0V Analog Rail
        /// </summary>
        public IAdm1293Device Adm1293_VDDA_1p0 { get; set; }
        /// <summary>
        /// Power Measurement on the 1.8V Analog Rail
        /// </summary>
        public IAdm1293Device Adm1293_VDDA_1p8 { get; set; }
        /// <summary>
        /// Power Measurement on the 1.3V Analog Rail
        /// </summary>
        public IAdm1293Device Adm1293_VDDA_1p3 { get; set; }

        /// <summary>
        /// Defaults to revision "C", which puts every coefficient property below on its "2B"/"C"
        /// branch; assign another delegate to model a different board revision. Each coefficient
        /// property calls it afresh on every read.
        /// </summary>
        public Func<string> PcbRevGet { get; set; } = () => { return "C"; };

        /// <summary>
        /// Binds each rail property once, after the base constructor has run; later reads through
        /// Lookup return these stored references rather than calling DeviceGet again.
        /// </summary>
        public Adrv9001BoardCe(ExecutionContextBase executionContext, IClientFactory<BaseDevice> deviceFactory) : base(executionContext, deviceFactory)
        {

            Adm1293_VDD_1p0 = Initialize(adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P0);
            Adm1293_VDD_1p8 = Initialize(adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P8);
            Adm1293_VDDA_1p0 = Initialize(adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P0);
            Adm1293_VDDA_1p8 = Initialize(adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P8);
            Adm1293_VDDA_1p3 = Initialize(adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P3);
        }

        /// <summary>
        /// Convenience overload that supplies the nested factory, so ids resolve to Adrv9001Device,
        /// Fpga9001Device and Adm1293Device.
        /// </summary>
        public Adrv9001BoardCe(ExecutionContextBase executionContext) : this(executionContext, new Adrv9001DeviceFactory())
        {
        }

        private IAdm1293Device Initialize(adrv9001Ce01_PowerMonitor_e monitor)
        {
            // The index is the monitor's position among the values Enum.GetValues returns, which
            // are ordered by underlying value, not the numeric value itself; for example, the
            // third value in that order gives index 2.
            int monitorIndex = Array.IndexOf(Enum.GetValues(typeof(adrv9001Ce01_PowerMonitor_e)), monitor);
            return DeviceGet<Adm1293Device>(monitorIndex);
        }

        /// <summary>
        /// Maps an enum member to the rail property bound in the constructor; any value outside the
        /// five named members throws ArgumentException, which PowerMonitor_Read and
        /// PowerMonitor_CurrentRead let propagate to the caller.
        /// </summary>
        private IAdm1293Device Lookup(adrv9001Ce01_PowerMonitor_e powerMonitor)
        {
            switch (powerMonitor)
            {
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P0:
                    return Adm1293_VDD_1p0;
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P8:
                    return Adm1293_VDD_1p8;
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P0:
                    return Adm1293_VDDA_1p0;
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P8:
                    return Adm1293_VDDA_1p8;
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P3:
                    return Adm1293_VDDA_1p3;
                default:
                    throw new ArgumentException("Invalid power monitor type");
            }
        }

        /// <summary>
        /// Configures the ADM1239 Power Monitors for the baseline configuration needed to support this board
        /// </summary>
        /// <returns>0 if successful</returns>
        public int PowerMonitors_Configure()
        {
            int ret = 0;
            // One settings object serves every rail: 128-sample power averaging, 32-sample voltage
            // and current averaging, the PM100 current-sense range, continuous conversion and no
            // auxiliary input. Only vin_select changes between rails.
            adm1293_config_t config = new adm1293_config_t
            {
                simultaneous = false,
                power_averaging = adm1293_average_e.ADM1293_AVERAGE_SAMPLES_128,
                voltage_current_averaging = adm1293_average_e.ADM1293_AVERAGE_SAMPLES_32,
                current_sense_range = adm1293_currentRange_e.ADM1293_CURRENTRANGE_PM100,
                continuous = true,
                vin_select = adm1293_vinSelect_e.ADM1293_VINSELECT_FS_1P2,
                vaux_enable = false,
            };
            // Calls stop at the first non-zero status and return it, leaving any later monitors
            // unconfigured. The order is VDD 1.0, VDDA 1.0, VDD 1.8, VDDA 1.8, then VDDA 1.3,
            // through the fixed-index properties.
            ret = Vdd1P0.core.Configure(config);
            if (ret != 0)
            {
                return ret;
            }

            ret = Vdda1P0.core.Configure(config);
            if (ret != 0)
            {
                return ret;
            }

            // Switched only after both 1.0 V rails are configured, so those two keep FS_1P2 while
            // the 1.8 V and 1.3 V rails get FS_7P4. Moving this line earlier would change the
            // input scale of the 1.0 V rails.
            config.vin_select = adm1293_vinSelect_e.ADM1293_VINSELECT_FS_7P4;

            ret = Vdd1P8.core.Configure(config);
            if (ret != 0)
            {
                return ret;
            }

            ret = Vdda1P8.core.Configure(config);
            if (ret != 0)
            {
                return ret;
            }

            // The last status is returned unchanged, so 0 here means all five Configure calls
            // succeeded.
            ret = Vdda1P3.core.Configure(config);
            return ret;
        }

        /// <summary>
        /// Read the measured voltage (uV) and current (uA) from the specified ADM1239 power monitor
        /// </summary>
        /// <param name="powerMonitor">Power Monitor</param>
        /// <param name="measuredVoltage_uV">Measured Voltage (uV)</param>
        /// <param name="measuredCurrent_uA">Measured Current (uA)</param>
        /// <returns>0 if successful</returns>
        public int PowerMonitor_Read(adrv9001Ce01_PowerMonitor_e powerMonitor, ref uint measuredVoltage_uV, ref uint measuredCurrent_uA)
        {
            // The ref arguments are handed to Read as out, so any values the caller passes in are
            // overwritten. The current correction below runs whatever status ret holds.
            int ret = Lookup(powerMonitor).core.Read(out measuredVoltage_uV, out measuredCurrent_uA);

            // No default is needed, since Lookup has already thrown for any value other than these
            // five.
            switch (powerMonitor)
            {
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P0:
                    // Example with the default revision "C": a raw 1001 uA becomes 0.5 * 1.0 *
                    // 1001 = 500.5, and the uint cast truncates it to 500. On a revision matching
                    // neither "2B" nor "C", the same reading becomes 1.0 * 0.952 * 1001 = 952.952,
                    // stored as 952.
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDDA_1P0 * measuredCurrent_uA);
                    break;
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P3:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDDA_1P3 * measuredCurrent_uA);
                    break;                
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P8:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDDA_1P8 * measuredCurrent_uA);
                    break;
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P0:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDD_1P0 * measuredCurrent_uA);
                    break;
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P8:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDD_1P8 * measuredCurrent_uA);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Read the measured voltage (uV) from the specified ADM1239 power monitor
        /// </summary>
        /// <param name="powerMonitor">Power Monitor</param>
        /// <param name="measuredVoltage_uV">Measured Voltage (uV)</param>
        /// <returns>0 if successful</returns>
        public int PowerMonitor_VoltageRead(adrv9001Ce01_PowerMonitor_e powerMonitor, ref uint measuredVoltage_uV)
        {
            // Voltage is returned without any correction. The device is found by the same
            // enum-position index as Initialize uses, but through Devices.Get rather than the
            // stored rail property. A value not in the enum makes IndexOf return -1, which is
            // passed on unchanged.
            int monitorIndex = Array.IndexOf(Enum.GetValues(typeof(adrv9001Ce01_PowerMonitor_e)), powerMonitor);
            return Devices.Get<Adm1293Device>(monitorIndex).core.VoltageRead(out measuredVoltage_uV);
        }

        /// <summary>
        /// Read the measured current (uA) from the specified ADM1239 power monitor
        /// </summary>
        /// <param name="powerMonitor">Power Monitor</param>
        /// <param name="measuredCurrent_uA">Measured Current (uA)</param>
        /// <returns>0 if successful</returns>
        public int PowerMonitor_CurrentRead(adrv9001Ce01_PowerMonitor_e powerMonitor, ref uint measuredCurrent_uA)
        {
            // Follows the same current path as PowerMonitor_Read without the voltage: Lookup
            // selects the rail, CurrentRead fills the value through out, and the per-rail
            // coefficients scale it.
            int ret = Lookup(powerMonitor).core.CurrentRead(out measuredCurrent_uA);

            // The scaling runs even when ret is non-zero, so callers should check the status
            // before trusting the value.
            switch (powerMonitor)
            {
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P0:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDDA_1P0 * measuredCurrent_uA);
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P3:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDDA_1P3 * measuredCurrent_uA);
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P8:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDDA_1P8 * measuredCurrent_uA);
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P0:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDD_1P0 * measuredCurrent_uA);
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P8:
                    measuredCurrent_uA = (uint)(ResistorSensingCorrectionCoefficient * CurrentAccuracyCoefficient_VDD_1P8 * measuredCurrent_uA);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returned the list of devices expected to be present on the Adrv9001Board
        /// </summary>
        public override List<Type> DeviceTypes
        {
            get
            {
                // Seven entries: the transceiver, the FPGA, then five Adm1293Device entries, one
                // for each rail monitor the class exposes.
                return new List<Type>
                {
                    typeof(Adrv9001Device),
                    typeof(Fpga9001Device),
                    typeof(Adm1293Device),
                    typeof(Adm1293Device),
                    typeof(Adm1293Device),
                    typeof(Adm1293Device),
                    typeof(Adm1293Device),
                };
            }
        }

        /// <summary>
        /// Return our 1.0V Digital Rail Power Monitor
        /// </summary>
        public Adm1293Device Vdd1P0 => DeviceGet<Adm1293Device>(0);

        /// <summary>
        /// Return our 1.0V Analog Rail Power Monitor
        /// </summary>
        public Adm1293Device Vdda1P0 => DeviceGet<Adm1293Device>(1);
        
        /// <summary>
        /// Return our 1.8V Digital Rail Power Monitor
        /// </summary>
        public Adm1293Device Vdd1P8 => DeviceGet<Adm1293Device>(2);
        
        /// <summary>
        /// Return our 1.8V Analog Rail Power Monitor
        /// </summary>
        public Adm1293Device Vdda1P8 => DeviceGet<Adm1293Device>(3);
        
        /// <summary>
        /// Return our 1.3V Analog Rail Power Monitor
        /// </summary>
        public Adm1293Device Vdda1P3 => DeviceGet<Adm1293Device>(4);

        /// <summary>
        /// Returns a descriptive string describing the board.
        /// </summary>
        public override string Name => nameof(Adrv9001BoardCe);

        /// <summary>
        /// Computed on every read from PcbRevGet. Revisions containing "2B" or "C" as a substring
        /// halve the measured current (0.5), and all others leave it unchanged (1.0). Any revision
        /// string that contains the letter C matches, not only "C" itself.
        /// </summary>
        public double ResistorSensingCorrectionCoefficient
        {
            get
            {
                var pcbRev = PcbRevGet();

                if (pcbRev.Contains("2B") || pcbRev.Contains("C"))
                {
                    return 0.5;
                }

                return 1.0;
            }
        }
        /// <summary>
        /// Returns 1.0 on both branches, so the VDD 1.0 V current is scaled only by the resistor
        /// correction.
        /// </summary>
        public double CurrentAccuracyCoefficient_VDD_1P0
        {
            get
            {
                var pcbRev = PcbRevGet();

                if (pcbRev.Contains("2B") || pcbRev.Contains("C"))
                {
                    return 1.0;
                }

                return 1.0;
            }
        }

        public double CurrentAccuracyCoefficient_VDDA_1P0
        {
            get
            {
                var pcbRev = PcbRevGet();

                if (pcbRev.Contains("2B") || pcbRev.Contains("C"))
                {
                    return 1.0;
                }

                // On revisions matching neither "2B" nor "C", the VDDA 1.0 V current is scaled to
                // 95.2 percent; on matching revisions it is left unscaled.
                return 0.952;
            }
        }

        /// <summary>
        /// The VDD 1.8 V and VDDA 1.8 V coefficients hold the same pair of values: 1.0 on "2B"/"C"
        /// revisions and 0.909 otherwise.
        /// </summary>
        public double CurrentAccuracyCoefficient_VDD_1P8
        {
            get
            {
                var pcbRev = PcbRevGet();

                if (pcbRev.Contains("2B") || pcbRev.Contains("C"))
                {
                    return 1.0;
                }

                return 0.909;
            }
        }

        /// <summary>
        /// Uses the same values as the VDD 1.8 V coefficient, so a 1000 uA raw reading on a
        /// non-matching revision becomes 1.0 * 0.909 * 1000 = 909.
        /// </summary>
        public double CurrentAccuracyCoefficient_VDDA_1P8
        {
            get
            {
                var pcbRev = PcbRevGet();

                if (pcbRev.Contains("2B") || pcbRev.Contains("C"))
                {
                    return 1.0;
                }

                return 0.909;
            }
        }

        /// <summary>
        /// Uses the same pair as the VDDA 1.0 V coefficient: 1.0 on "2B"/"C" revisions and 0.952
        /// otherwise.
        /// </summary>
        public double CurrentAccuracyCoefficient_VDDA_1P3
        {
            get
            {
                var pcbRev = PcbRevGet();

                if (pcbRev.Contains("2B") || pcbRev.Contains("C"))
                {
                    return 1.0;
                }

                return 0.952;
            }
        }
    }
}
