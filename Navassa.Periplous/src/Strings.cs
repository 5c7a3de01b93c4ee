using System.Linq;
using DortaTor.Argo.ViewModels;
using DortaTor.Argo.Core;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous
{
    /// <summary>
    /// User-facing message formats; the _F methods fill their placeholders.
    /// </summary>
    public static class Strings
    {
        public const string USE_DEFAULT_FILTER = "Use default filter";

        public const string FILTER_PARSER_ERROR_CSV = "Unable to parse string {0} on line {1} as integer. Ensure your .csv file consists of integers separated by commas.";
        public const string FILTER_PARSER_ERROR_TXT = "Unable to parse string {0} on line {1} as integer. Ensure your .txt file consists of integers separated by line breaks.";
        /// <summary>
        /// Strings longer than 20 characters are cut to 15 plus "...", e.g. a 30-character token
        /// shows as 18 characters.
        /// </summary>
        public static string FILTER_PARSER_ERROR_F(FileFilters filter, string couldntParse, int lineIndex)
        {
            // just cut the string off if its length is ridiculous
            if (20 < couldntParse.Length)
                couldntParse = $"{couldntParse.Substring(0, 15)}...";

            switch (filter)
            {
                case FileFilters.CSV:
                    return string.Format(FILTER_PARSER_ERROR_CSV, couldntParse, lineIndex);
                // Any filter other than CSV gets the TXT wording.
                case FileFilters.TXT:
                default:
                    return string.Format(FILTER_PARSER_ERROR_TXT, couldntParse, lineIndex);
            }
        }

        public static string GAIN_ATTEN_TABLE_INDEX_ABOVE_MAX = "Parsed gain / atten table index {0} was above maximum allowable value of {1}. Our FPGA does not allocate enough GPIO pins to specify indices this high.";
        public static string GAIN_ATTEN_TABLE_INDEX_ABOVE_MAX_F(uint invalid, int max)
        {
            return string.Format(GAIN_ATTEN_TABLE_INDEX_ABOVE_MAX, invalid, max);
        }

        public const string TABLE_INDEX_BY_GPIO_ABOVE_MAX = "Parsed hop table index {0} was above maximum allowable value of {1}. Our FPGA does not allocate enough GPIO pins to specify indices this high.";
        public static string TABLE_INDEX_BY_GPIO_ABOVE_MAX_F(uint invalid, int max)
        {
            return string.Format(TABLE_INDEX_BY_GPIO_ABOVE_MAX, invalid, max);
        }

        public const string TABLE_INDEX_BY_GPIO_ABOVE_TABLE = "Parsed hop table index {0} was above table length of {1}. Either remove this index from your sequence, or upload a new hop table with more entries.";
        public static string TABLE_INDEX_BY_GPIO_ABOVE_TABLE_F(int invalid, int tableLength)
        {
            return string.Format(TABLE_INDEX_BY_GPIO_ABOVE_TABLE, invalid, tableLength);
        }

        public const string TABLE_SWITCH_NOT_RECOGNIZED = "Unable to parse {0} as a table switch value. Specify table as 'a' or 'b', or as '0' or '1'.";
        public static string TABLE_SWITCH_NOT_RECOGNIZED_F(string unparseable)
        {
            return string.Format(TABLE_SWITCH_NOT_RECOGNIZED, unparseable);
        }

        public const string GAIN_INDEX_OUT_OF_BOUNDS = "Gain index {0} out of bounds. Gain index must be between {1} and {2}.";
        public static string GAIN_INDEX_OUT_OF_BOUNDS_F(uint outOfBounds, byte min, byte max)
        {
            return string.Format(GAIN_INDEX_OUT_OF_BOUNDS, outOfBounds, min, max);
        }

        public const string CONTACT_STAFF = "If this does not resolve the issue, please document your steps to get to this point and contact our support staff for further assistance.";
        public const string FORCE_UPDATE_PLATFORM = "Click File --> Force Update Platform and then try again.";

        public const string CALIBRATION_FAILURE = "Calibration Failure";
        /// <summary>
        /// Built at compile time from the constants above, so those constants must stay const.
        /// </summary>
        const string CALIBRATION_FAILURE_VERBOSE = "The calibration routines returned error code {0}. Troubleshooting (1): If a signal generator is connected to an Rx input, make sure it is turned off. (2): " + FORCE_UPDATE_PLATFORM + " " + CONTACT_STAFF;
        public static string CALIBRATION_FAILURE_F(byte calsError) => string.Format(CALIBRATION_FAILURE_VERBOSE, calsError);

        public const string SPI_FAILURE = "SPI Failure";
        const string SPI_FAILURE_VERBOSE = "SPI register {0} read back as zero. This usually occurs when a calibration routine has triggered an exception in the ARM. Please document your steps to get to this point and contact our support staff for further assistance.";
        public static string SPI_FAILURE_VERBOSE_F(byte spiRegister) => string.Format(SPI_FAILURE_VERBOSE, spiRegister);

        public const string CARRIER_FREQUENCY_TOO_HIGH = "It is not recommended to use a carrier frequency above {0}Hz.";
        /// <summary>
        /// The value is passed in Hz and reduced with a unit prefix before the literal "Hz" suffix.
        /// </summary>
        public static string CARRIER_FREQUENCY_TOO_HIGH_F(ulong maxCarrierFrequency_Hz) => string.Format(CARRIER_FREQUENCY_TOO_HIGH, TransactionUtilities.ReduceAndPrefix(maxCarrierFrequency_Hz));

        public const string CARRIER_FREQUENCY_TOO_LOW = "It is not recommended to use a carrier frequency below {0}Hz.";
        public static string CARRIER_FREQUENCY_TOO_LOW_F(ulong minCarrierFrequency_Hz) => string.Format(CARRIER_FREQUENCY_TOO_LOW, TransactionUtilities.ReduceAndPrefix(minCarrierFrequency_Hz));

        public const string FDD_CARRIERS_TOO_CLOSE = "With frequency division duplexing (FDD), it is not recommended to use Rx and Tx carrier frequencies that are close together.";
        public const string FDD_CARRIERS_EQUAL = "With frequency division duplexing (FDD), it is not recommended to use Rx and Tx carrier frequencies that are equal.";

        public const string TDD_SIGNAL_NEVER_ON = "{0} channel is enabled in the Device Configuration, but no associated Assert is configured in the Automated TDD timing configuration. No {1} will be performed for {0}.";
        public static string TDD_SIGNAL_NEVER_ON_F(Models.PortModels.PortModel portModel)
        {
            // RX or B ports are described as receive, all others as transmit.
            string except = (Ports.Rx == portModel.Port) ? "receive" : "transmit";

            return string.Format(TDD_SIGNAL_NEVER_ON, portModel.ToString(), except);
        }

        public const string MCS_FAILURE = "Multi-Chip Sync failed to reach MCS done state.";

        public const string INVALID_NUMBER_HOP_TABLE_ROWS = "Dynamic table loading requires a hop table with a number of rows that is an even integer multiple of the number of rows loaded simultaneously. Turn off dynamic loading, or upload a hop table with 2 * N * {0} rows, e.g. {1}, {2}, etc.";
        /// <summary>
        /// Examples are two and four times the load size, e.g. 8 gives 16 and 32.
        /// </summary>
        public static string INVALID_NUMBER_HOP_TABLE_ROWS_F(int numberOfRowsToLoad) => string.Format(INVALID_NUMBER_HOP_TABLE_ROWS, numberOfRowsToLoad, (2 * numberOfRowsToLoad), (4 * numberOfRowsToLoad));

        public const string INCOMPATIBLE_HOP_TABLES = "Hop Table A and B must have equal number of rows. Hop Table A has {0} rows and Hop Table B has {1} rows.";
        public static string INCOMPATIBLE_HOP_TABLES_F(int hopA, int hopB) => string.Format(INCOMPATIBLE_HOP_TABLES, hopA, hopB);

        public const string ODD_NUMBER_OF_ROWS = "When Dual Hop is enabled, tables A and B are subdivided into A1:A2 and B1:B2, respectively. Therefore they must have an even number of rows. Hop Table {0} currently has {1} rows.";
        public static string ODD_NUMBER_OF_ROWS_F(char hop, int rows) => string.Format(ODD_NUMBER_OF_ROWS, hop, rows);

        public const string INACCURATE_GAIN = "Below a gain index of {0}, accurate gain steps cannot be guaranteed. Gain steps may be as much as 2 dB. For fine-grained gain stepping, use a minimum gain index of {0} or greater.";
        public static string INACCURATE_GAIN_F(int minimumAccurateGain) => string.Format(INACCURATE_GAIN, minimumAccurateGain);

        public const string CUSTOM_EXTENDED = "Custom Extended setup allows the System Clock to run as slow as 150 MHz. This imposes certain constraints on the system. If AGC is enabled, there should be an analog RF band-limiting filter before the Rx input with a bandwidth equal to half the System Clock frequency.";
    }
}
