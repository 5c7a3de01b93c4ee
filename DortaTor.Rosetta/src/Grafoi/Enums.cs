namespace DortaTor.Rosetta.Grafoi
{
    /// <summary>
    /// How calls on a higher layer (board, platform) that made device calls of their own are written.
    /// </summary>
    public enum HigherLayerBehavior
    {
        /// <summary>
        /// The higher-layer call is written as one call; the device calls it made are not.
        /// </summary>
        Opaque,
        /// <summary>
        /// The device calls are written in place of the higher-layer call.
        /// </summary>
        Transparent,
        /// <summary>
        /// The device calls are written, as for <see cref="Transparent"/>.
        /// </summary>
        Abstracted,
        /// <summary>
        /// The higher-layer call is written as one call, as for <see cref="Opaque"/>.
        /// </summary>
        BoardLayer,
        /// <summary>
        /// The device calls are written, including the getters the higher layer made.
        /// </summary>
        DeviceLayerGetters,
        /// <summary>
        /// The device calls are written in the order they were made.
        /// </summary>
        Synchronous,
        /// <summary>
        /// The device calls are written even if a higher-layer call is present.
        /// </summary>
        IndexerSimplesEvenIfPresent,
    }

    /// <summary>
    /// What the generated code does with values read back from the device.
    /// </summary>
    public enum GetterReadbackMode
    {
        /// <summary>
        /// The values read back are written as a comment after the call.
        /// </summary>
        Wrapped,
        /// <summary>
        /// The generated code prints the values it reads back.
        /// </summary>
        PrintStatements,
        /// <summary>
        /// Nothing is done with the values read back.
        /// </summary>
        Inert,
    }

    /// <summary>
    /// The .NET flavour the client DLLs used by client-side sample code are built for.
    /// </summary>
    public enum DotNetVersion
    {
        DotNetFramework,
        DotNetV2,
    }
}
