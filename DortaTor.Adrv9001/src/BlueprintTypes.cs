namespace DortaTor.Adrv9001
{
    /// <summary>
    /// Rate of the ADC clock. Keeps the numeric values of Native.AdcRate, since the blueprint's
    /// setter casts by number.
    /// </summary>
    public enum AdcRate : int
    {
        Low = 0,
        High = 1,
    }

    public enum Duplex : int
    {
        TDD = 0,
        FDD = 1,
        TETRA = 2,
    }

    public enum LoSource : int
    {
        Internal = 0,
        External = 1,
    }

    public enum SsiDataRate : int
    {
        Single = 0,
        Double = 1,
    }

    public enum RxChannelSignalSetup : int
    {
        Undefined = 0,
        Standard = 1,
        Am80dB = 2,
    }

    public enum OperationalBandwidth : int
    {
        Unset = 0,
        Narrow = 1,
        Wide = 2,
        Nominal = 3,
        Extended = 4,
        LowBandwidth = 5,
        HighBandwidth = 6,
    }

    public enum ChannelFilterType : int
    {
        EnabledDefaultFilter = 0,
        DisabledNoFilter = 1,
        Custom = 2,
        CustomPFIRFile = 3,
        Ensemble_LTE = 4,
    }

    /// <summary>
    /// Order of the Rx analog (TIA) low-pass filter.
    /// </summary>
    public enum AnalogFilterOrder : int
    {
        First = 1,
        Second = 2,
        FiftyPercentOverlap = 3,
        FOURTH_ORDER_LOW_PASS = 4,
    }

    /// <summary>
    /// Interpolation of the Tx channel filter (PFIR); member values equal the factor.
    /// </summary>
    public enum ChannelFilterInterpolation : int
    {
        x1 = 1,
        x2 = 2,
        x4 = 4,
    }

    public enum ClockPllMode : int
    {
        ONE_MULTIPLIER = 0,
    }

    /// <summary>
    /// Divisor of the processor (ARM) clock; member values equal the divisor.
    /// </summary>
    public enum ProcessorClockDivisor : int
    {
        x1 = 1,
        x2 = 2,
        x4 = 4,
    }

    /// <summary>
    /// External loopback of a Tx channel.
    /// </summary>
    public enum ElbType : int
    {
        None = 0,
        Internal = 1,
    }

    public enum WidebandFilterSelect : int
    {
        BandwidthratioAbove80 = 0,
        BandwidthratioAbove92 = 1,
        WB_1_MHZ_BW = 2,
    }

    /// <summary>
    /// LO frequency limits in Hz.
    /// </summary>
    public enum LoFrequencyLimits : long
    {
        LO_MIN_30_MHZ = 30000000L,
        LO_MIN_500_MHZ = 500000000L,
        LO_MAX_1_GHZ = 1000000000L,
        LO_MAX_12_GHZ = 12000000000L,
    }
}
