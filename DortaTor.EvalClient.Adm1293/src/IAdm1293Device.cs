#pragma warning disable 1591

namespace DortaTor.EvalClient.Adm1293
{


    /// <summary>
    /// Available power monitoring chips by associated I2C slave address.
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Available power monitoring chips by associated I2C slave address.")]
    [DortaTor.Peitho.OriginalNameAttribute("raldaren_adrv9001Ce01_PowerMonitor_e")]
    public enum adrv9001Ce01_PowerMonitor_e
    {

        /// <summary>
        /// VDD 1.0V domain
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VDD 1.0V domain")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADRV9001CE01_POWERMONITOR_VDD_1P0")]
        ADRV9001CE01_POWERMONITOR_VDD_1P0 = 48,

        /// <summary>
        /// VDDA 1.0V domain
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VDDA 1.0V domain")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADRV9001CE01_POWERMONITOR_VDDA_1P0")]
        ADRV9001CE01_POWERMONITOR_VDDA_1P0 = 49,

        /// <summary>
        /// VDD 1.8V domain
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VDD 1.8V domain")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADRV9001CE01_POWERMONITOR_VDD_1P8")]
        ADRV9001CE01_POWERMONITOR_VDD_1P8 = 50,

        /// <summary>
        /// VDDA 1.8V domain
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VDDA 1.8V domain")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADRV9001CE01_POWERMONITOR_VDDA_1P8")]
        ADRV9001CE01_POWERMONITOR_VDDA_1P8 = 51,

        /// <summary>
        /// VDDA 1.3V domain
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VDDA 1.3V domain")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADRV9001CE01_POWERMONITOR_VDDA_1P3")]
        ADRV9001CE01_POWERMONITOR_VDDA_1P3 = 59,
    }


    /// <summary>
    /// Sample averaging options.
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Sample averaging options.")]
    [DortaTor.Peitho.OriginalNameAttribute("raldaren_adm1293_average_e")]
    public enum adm1293_average_e
    {

        /// <summary>
        /// Disables samples averaging
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Disables samples averaging")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_DISABLED")]
        ADM1293_AVERAGE_DISABLED = 0,

        /// <summary>
        /// Sets sample averaging to 2 samples
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets sample averaging to 2 samples")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_SAMPLES_2")]
        ADM1293_AVERAGE_SAMPLES_2 = 1,

        /// <summary>
        /// Sets sample averaging to 4 samples
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets sample averaging to 4 samples")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_SAMPLES_4")]
        ADM1293_AVERAGE_SAMPLES_4 = 2,

        /// <summary>
        /// Sets sample averaging to 8 samples
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets sample averaging to 8 samples")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_SAMPLES_8")]
        ADM1293_AVERAGE_SAMPLES_8 = 3,

        /// <summary>
        /// Sets sample averaging to 16 samples
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets sample averaging to 16 samples")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_SAMPLES_16")]
        ADM1293_AVERAGE_SAMPLES_16 = 4,

        /// <summary>
        /// Sets sample averaging to 32 samples
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets sample averaging to 32 samples")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_SAMPLES_32")]
        ADM1293_AVERAGE_SAMPLES_32 = 5,

        /// <summary>
        /// Sets sample averaging to 64 samples
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets sample averaging to 64 samples")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_SAMPLES_64")]
        ADM1293_AVERAGE_SAMPLES_64 = 6,

        /// <summary>
        /// Sets sample averaging to 128 samples
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets sample averaging to 128 samples")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_AVERAGE_SAMPLES_128")]
        ADM1293_AVERAGE_SAMPLES_128 = 7,
    }


    /// <summary>
    /// Current sense range.
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Current sense range.")]
    [DortaTor.Peitho.OriginalNameAttribute("raldaren_adm1293_currentRange_e")]
    public enum adm1293_currentRange_e
    {

        /// <summary>
        /// Sets current sense range to plus or minus 25 mV
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets current sense range to plus or minus 25 mV")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_CURRENTRANGE_PM25")]
        ADM1293_CURRENTRANGE_PM25 = 0,

        /// <summary>
        /// Sets current sense range to plus or minus 50 mV
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets current sense range to plus or minus 50 mV")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_CURRENTRANGE_PM50")]
        ADM1293_CURRENTRANGE_PM50 = 1,

        /// <summary>
        /// Sets current sense range to plus or minus 100 mV
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets current sense range to plus or minus 100 mV")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_CURRENTRANGE_PM100")]
        ADM1293_CURRENTRANGE_PM100 = 2,

        /// <summary>
        /// Sets current sense range to plus or minus 200 mV
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Sets current sense range to plus or minus 200 mV")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_CURRENTRANGE_PM200")]
        ADM1293_CURRENTRANGE_PM200 = 3,
    }


    /// <summary>
    /// VIN Sampling mode select.
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("VIN Sampling mode select.")]
    [DortaTor.Peitho.OriginalNameAttribute("raldaren_adm1293_vinSelect_e")]
    public enum adm1293_vinSelect_e
    {

        /// <summary>
        /// VIN sampling disabled
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VIN sampling disabled")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_VINSELECT_DISABLED")]
        ADM1293_VINSELECT_DISABLED = 0,

        /// <summary>
        /// VIN sampling as direct ADC input with full scale of 1.2 V
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VIN sampling as direct ADC input with full scale of 1.2 V")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_VINSELECT_FS_1P2")]
        ADM1293_VINSELECT_FS_1P2 = 1,

        /// <summary>
        /// VIN sampling with ADC full scale of 7.4 V
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VIN sampling with ADC full scale of 7.4 V")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_VINSELECT_FS_7P4")]
        ADM1293_VINSELECT_FS_7P4 = 2,

        /// <summary>
        /// VIN sampling with ADC full scale of 21 V
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("VIN sampling with ADC full scale of 21 V")]
        [DortaTor.Peitho.OriginalNameAttribute("RALDAREN_ADM1293_VINSELECT_FS_21")]
        ADM1293_VINSELECT_FS_21 = 3,
    }
}




namespace DortaTor.EvalClient.Adm1293.Device
{


    /// <summary>
    /// Contract for one ADM1293 device. It pairs a version string with a settable core object of
    /// type Iadm1293_labview, so the core can be read and replaced through this interface. The
    /// option enums in the parent namespace hold explicit numeric values that are not all
    /// consecutive. For example, the power monitor values jump from 51 to 59, and averaging value n
    /// stands for 2^n samples (3 gives 8, 7 gives 128). Keep those numbers fixed when adding or
    /// reordering members.
    /// </summary>
    public interface IAdm1293Device
    {
        /// <summary>
        /// Returns the version as a plain string. This contract sets no format for it, so callers
        /// should not parse it or compare it as a number.
        /// </summary>
        string Version();

        /// <summary>
        /// Gets or sets the core device part of the device.
        /// </summary>
        Iadm1293_labview core { get; set; }
    }
}
#pragma warning restore 1591
