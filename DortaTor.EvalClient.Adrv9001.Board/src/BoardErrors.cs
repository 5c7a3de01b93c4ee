namespace DortaTor.EvalClient.Adrv9001.Board
{
    /// <summary>
    /// Return codes of the board's HAL-level steps. Every board method returns 0 (NoError) on
    /// success.
    /// </summary>
    public enum HalError : int
    {
        NoError = 0,
        GeneralHalError = 1,
    };

    /// <summary>
    /// Codes the board reports through the error handler for arguments it rejects itself.
    /// </summary>
    public enum ApiServerError : int
    {
        InvalidParameter = 2,
    };

    /// <summary>
    /// Per-channel profile-enable mask bits beyond the Rx (bits 0-3) and Tx (bit 5) bits that
    /// GetChProfEnMask moves into place: bit 4 flags Rx port switching.
    /// </summary>
    [System.Flags]
    public enum FpgaProfMask_e : uint
    {
        ADRV9001_FPGA_PROF_MASK_SW = (1u << 4),
    };
}
