/*
 * Binds the ADRV9001 client device. An internal enum lists service ids numbered from zero, and
 * Adrv9001Device, registered under the client type id "adrv9001", holds one object per service.
 * Its constructor builds every service around itself, then uses the core service to read the
 * silicon version and part number once and keep them in read-only properties. Version() instead
 * asks core for the API version on every call and formats it as text.
 */
using System;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.CommonApi;

using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    internal enum Adrv9001_interface_ids
    {
        /// <summary>
        /// Values run from 0 to 23 in declaration order, and only the first is fixed, so inserting
        /// or reordering a member changes the number of every member after it.
        /// </summary>
        kadrv9001_internal_bbdc_service_id = 0, kadrv9001_internal_fh_service_id, kadrv9001_internal_utilities_service_id, kadrv9001_service_id, kadrv9001_arm_service_id, kadrv9001_auxadc_service_id, kadrv9001_auxdac_service_id, kadrv9001_bbdc_service_id, kadrv9001_cals_service_id, kadrv9001_dpd_service_id, kadrv9001_fh_service_id, kadrv9001_gpio_service_id, kadrv9001_mcs_service_id, kadrv9001_orx_service_id, kadrv9001_powermanagement_service_id, kadrv9001_powersavingandmonitormode_service_id, kadrv9001_radio_service_id, kadrv9001_rx_service_id, kadrv9001_rx_gaincontrol_service_id, kadrv9001_spi_service_id, kadrv9001_ssi_service_id, kadrv9001_stream_service_id, kadrv9001_tx_service_id, kadrv9001_utilities_service_id
    }
}

namespace DortaTor.EvalClient.Adrv9001.Device
{
    [Client(ClientTypeId = "adrv9001")]
    public class Adrv9001Device : BaseDevice, ISupportsMultipleInstances, IAdrv9001Device
    {
        // ReSharper disable once UnusedMember.Global
        public Version SiliconRevision { get; }
        /// <summary>
        /// Set only in the constructor from core.PartNumber_Get, so later changes on the device are
        /// not seen.
        /// </summary>
        public adrv9001_PartNumber_e PartNumber { get; }

        // Services
        public Iadrv9001_labview core { get; set; }
        public Iadrv9001_rx_gaincontrol_labview gainControl { get; set; }
        public Iadrv9001_arm_labview arm { get; set; }
        public Iadrv9001_auxadc_labview auxadc { get; set; }
        public Iadrv9001_auxdac_labview auxdac { get; set; }
        public Iadrv9001_bbdc_labview bbdc { get; set; }
        public Iadrv9001_cals_labview cals { get; set; }
        public Iadrv9001_gpio_labview gpio { get; set; }
        public Iadrv9001_orx_labview orx { get; set; }
        public Iadrv9001_spi_labview spi { get; set; }
        public Iadrv9001_radio_labview radio { get; set; }
        public Iadrv9001_rx_labview rx { get; set; }
        public Iadrv9001_stream_labview stream { get; set; }
        public Iadrv9001_tx_labview tx { get; set; }
        public Iadrv9001_utilities_labview utilities { get; set; }
        public Iadrv9001_mcs_labview mcs { get; set; }
        public Iadrv9001_dpd_labview dpd { get; set; }
        public Iadrv9001_ssi_labview ssi { get; set; }
        public Iadrv9001_fh_labview fh { get; set; }
        public Iadrv9001_powermanagement_labview powermanagement { get; set; }
        public Iadrv9001_powersavingandmonitormode_labview powerSavingAndMonitorMode { get; set; }

        public Iadrv9001_internal_bbdc_labview internal_bbdc { get; set; }
        public Iadrv9001_internal_utilities_labview internal_utilities { get; set; }
        public Iadrv9001_internal_fh_labview internal_fh { get; set; }
        public uint DeviceIndex { get; set; }

        public Adrv9001Device(ExecutionContextBase executionContext)
            : base(executionContext)
        {
            // core must be assigned before the silicon version and part number queries below,
            // because both go through it.
            core = new adrv9001(this);
            arm = new adrv9001_arm(this);
            auxadc = new adrv9001_auxadc(this);
            auxdac = new adrv9001_auxdac(this);
            bbdc = new adrv9001_bbdc(this);
            gpio = new adrv9001_gpio(this);
            orx = new adrv9001_orx(this);
            spi = new adrv9001_spi(this);
            radio = new adrv9001_radio(this);
            rx = new adrv9001_rx(this);
            stream = new adrv9001_stream(this);
            tx = new adrv9001_tx(this);
            utilities = new adrv9001_utilities(this);
            cals = new adrv9001_cals(this);
            gainControl = new adrv9001_rx_gaincontrol(this);
            mcs = new adrv9001_mcs(this);
            dpd = new adrv9001_dpd(this);
            ssi = new adrv9001_ssi(this);
            fh = new adrv9001_fh(this);
            powermanagement = new adrv9001_powermanagement(this);
            powerSavingAndMonitorMode = new adrv9001_powersavingandmonitormode(this);

            internal_bbdc = new adrv9001_internal_bbdc(this);
            internal_utilities = new adrv9001_internal_utilities(this);
            internal_fh = new adrv9001_internal_fh(this);

            // Now fetch some details about the device that are needed for other services
            adrv9001_SiliconVersion_t silRev = new adrv9001_SiliconVersion_t();
            // silRev is created before the call, matching the OUT tag on that interface parameter,
            // and its fields are read right after the call returns.
            core.SiliconVersion_Get(silRev);
            // Only major and minor are kept. For example, a silicon version with major 12 and
            // minor 3 becomes Version 12.3.
            SiliconRevision = new Version((int)silRev.major, (int)silRev.minor);

            adrv9001_PartNumber_e pn = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002;
            core.PartNumber_Get(out pn);
            PartNumber = pn;
        }

        #region Interface Implementation

        /// <summary>
        /// Each call reads the API version from the device again. For example, major 1, minor 2 and
        /// patch 3 give the string "1.2.3".
        /// </summary>
        public override string Version()
        {
            common_ApiVersion_t apiVersion = new common_ApiVersion_t();
            core.ApiVersion_Get(apiVersion);
            return $"{apiVersion.major}.{apiVersion.minor}.{apiVersion.patch}";
        }

        #endregion

    }
}
