/*
 * Gathers one ADRV9001 device's API behind a single object. Each functional area is exposed as its
 * own interface-typed property, so a caller first picks the area, as in device.rx or device.tx,
 * and then calls an operation on it. Every area property has a setter, so an implementation can be
 * built up or swapped one area at a time.
 */
namespace DortaTor.EvalClient.Adrv9001.Device
{
    public interface IAdrv9001Device
    {
        Iadrv9001_labview core { get; set; }

        Iadrv9001_rx_gaincontrol_labview gainControl { get; set; }

        Iadrv9001_arm_labview arm { get; set; }

        Iadrv9001_auxadc_labview auxadc { get; set; }

        Iadrv9001_auxdac_labview auxdac { get; set; }

        Iadrv9001_bbdc_labview bbdc { get; set; }

        Iadrv9001_cals_labview cals { get; set; }

        Iadrv9001_gpio_labview gpio { get; set; }

        Iadrv9001_orx_labview orx { get; set; }

        Iadrv9001_spi_labview spi { get; set; }

        Iadrv9001_radio_labview radio { get; set; }

        Iadrv9001_rx_labview rx { get; set; }

        Iadrv9001_stream_labview stream { get; set; }

        Iadrv9001_tx_labview tx { get; set; }

        Iadrv9001_utilities_labview utilities { get; set; }

        Iadrv9001_mcs_labview mcs { get; set; }

        Iadrv9001_dpd_labview dpd { get; set; }

        Iadrv9001_ssi_labview ssi { get; set; }

        Iadrv9001_fh_labview fh { get; set; }

        Iadrv9001_powermanagement_labview powermanagement { get; set; }

        Iadrv9001_powersavingandmonitormode_labview powerSavingAndMonitorMode { get; set; }

        Iadrv9001_internal_bbdc_labview internal_bbdc { get; set; }

        Iadrv9001_internal_utilities_labview internal_utilities { get; set; }

        Iadrv9001_internal_fh_labview internal_fh { get; set; }

        /// <summary>
        /// Only this member and Version are read-only, and the revision comes back as a
        /// System.Version rather than a string.
        /// </summary>
        System.Version SiliconRevision { get; }

        string Version();
    }
}
