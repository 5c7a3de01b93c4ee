namespace DortaTor.TiDiBuilder
{
    /// <summary>
    /// What one cell of a timing-diagram wave shows.
    /// </summary>
    public enum Level
    {
        /// <summary>Low level</summary>
        L,
        /// <summary>High level</summary>
        H,
        /// <summary>Low level, with an edge when the wave was high</summary>
        Low,
        /// <summary>High level, with an edge when the wave was low</summary>
        High,
        /// <summary>Goes (or stays) high at the start of the cell</summary>
        HighToHigh,
        /// <summary>Goes (or stays) low at the start of the cell</summary>
        LowToLow,
        /// <summary>Continues whatever the previous cell showed</summary>
        NoChange,
        /// <summary>Continues the previous cell, drawn dashed (time passes without an edge)</summary>
        DashAll,
        /// <summary>A break in the time axis</summary>
        BreakAll,
        /// <summary>A bus value (box), the start of the cell is an edge</summary>
        Digital,
        /// <summary>Neither high nor low</summary>
        Undefined,
        /// <summary>A bus value with text in the first colour</summary>
        ColouredText1,
        /// <summary>A bus value with text in the second colour</summary>
        ColouredText2,
    }
}
