using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Represents ARM Boot status
    /// </summary>
    [Description("Enumerated list of ARM bootup states.")]
    [OriginalName("raldaren_adrv9001_ArmBootStates_e")]
    public enum adrv9001_ArmBootStates_e
    {
            /// <summary>
            /// Used to put API in wait for ARM state
            /// </summary>
            [Description("Used to put API in wait for ARM state")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_POWERUP")]
            ADRV9001_ARM_BOOT_POWERUP = 0,
            /// <summary>
            /// ARM booted with no failure
            /// </summary>
            [Description("ARM booted with no failure")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_READY")]
            ADRV9001_ARM_BOOT_READY = 1,
            /// <summary>
            /// ARM firmware checksum error
            /// </summary>
            [Description("ARM firmware checksum error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_FW_CHECKSUM_ERR")]
            ADRV9001_ARM_BOOT_FW_CHECKSUM_ERR = 2,
            /// <summary>
            /// Efuse data error
            /// </summary>
            [Description("Efuse data error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_EFUSE_DATA_ERR")]
            ADRV9001_ARM_BOOT_EFUSE_DATA_ERR = 3,
            /// <summary>
            /// ARM data memory error
            /// </summary>
            [Description("ARM data memory error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_STATE_DATAMEM_ERR")]
            ADRV9001_ARM_BOOT_STATE_DATAMEM_ERR = 4,
            /// <summary>
            /// Device profile checksum error
            /// </summary>
            [Description("Device profile checksum error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_DEVICE_PROFILE_CHECKSUM_ERR")]
            ADRV9001_ARM_BOOT_DEVICE_PROFILE_CHECKSUM_ERR = 5,
            /// <summary>
            /// Bootup clkgen setup error
            /// </summary>
            [Description("Bootup clkgen setup error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_CLKGEN_ERR")]
            ADRV9001_ARM_BOOT_CLKGEN_ERR = 6,
            /// <summary>
            /// Bootup SSI setup error
            /// </summary>
            [Description("Bootup SSI setup error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_CLKSSI_ERR")]
            ADRV9001_ARM_BOOT_CLKSSI_ERR = 7,
            /// <summary>
            /// Device profile init setup error
            /// </summary>
            [Description("Device profile init setup error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_DEVICE_PROFILE_INIT_ERR")]
            ADRV9001_ARM_BOOT_DEVICE_PROFILE_INIT_ERR = 8,
            /// <summary>
            /// JTAG build status ready indication
            /// </summary>
            [Description("JTAG build status ready indication")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_JTAG_BUILD_STATUS_READY")]
            ADRV9001_ARM_BOOT_JTAG_BUILD_STATUS_READY = 9,
            /// <summary>
            /// Bootup clock LOGEN error
            /// </summary>
            [Description("Bootup clock LOGEN error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_CLKLOGEN_ERR")]
            ADRV9001_ARM_BOOT_CLKLOGEN_ERR = 10,
            /// <summary>
            /// Error initializing RxQEC hardware
            /// </summary>
            [Description("Error initializing RxQEC hardware")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_RXQECHW_ERR")]
            ADRV9001_ARM_BOOT_RXQECHW_ERR = 11,
            /// <summary>
            /// Failed to create health monitor timers
            /// </summary>
            [Description("Failed to create health monitor timers")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_HM_TIMER_ERR")]
            ADRV9001_ARM_BOOT_HM_TIMER_ERR = 12,
            /// <summary>
            /// ADC RCAL error
            /// </summary>
            [Description("ADC RCAL error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_ADC_RCAL_ERR")]
            ADRV9001_ARM_BOOT_ADC_RCAL_ERR = 13,
            /// <summary>
            /// ADC CCAL error
            /// </summary>
            [Description("ADC CCAL error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_STATE_ADC_CCAL_ERR")]
            ADRV9001_ARM_BOOT_STATE_ADC_CCAL_ERR = 14,
            /// <summary>
            /// Stream Run error
            /// </summary>
            [Description("Stream Run error")]
            [OriginalName("RALDAREN_ADRV9001_ARM_BOOT_STATE_STREAM_RUNTIME_ERR")]
            ADRV9001_ARM_BOOT_STATE_STREAM_RUNTIME_ERR = 15,
    }
}
