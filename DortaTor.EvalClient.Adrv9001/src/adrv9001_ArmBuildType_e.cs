/*
 * Lists three ARM image build kinds as the public values 0, 1 and 2. Unlike the internal
 * identifier enums, this type is visible outside the assembly.
 */
using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Used for runtime arm build type
    /// </summary>
    [Description("Enumerated list of ARM image build options.")]
    [OriginalName("raldaren_adrv9001_ArmBuildType_e")]
    public enum adrv9001_ArmBuildType_e
    {
            /// <summary>
            /// Release is 0, so a default-initialized field of this type reads as
            /// ADRV9001_ARMBUILD_RELEASE.
            /// </summary>
            [OriginalName("RALDAREN_ADRV9001_ARMBUILD_RELEASE")]
            ADRV9001_ARMBUILD_RELEASE = 0,
            [OriginalName("RALDAREN_ADRV9001_ARMBUILD_DEBUG")]
            ADRV9001_ARMBUILD_DEBUG = 1,
            [OriginalName("RALDAREN_ADRV9001_ARMBUILD_TESTOBJ")]
            ADRV9001_ARMBUILD_TESTOBJ = 2
    }
}
