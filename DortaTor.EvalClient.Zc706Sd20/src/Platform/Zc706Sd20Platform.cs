namespace DortaTor.EvalClient.Zc706Sd20.Platform
{
    using Peitho;
    using System.Linq;
    using System.Text;
    using System;
    using System.Net;
    using DortaTor.EvalClient.Adrv9001.Board;

    [Client(ClientTypeId = "zc706sd20")]
    public class Zc706Sd20Platform : BasePlatform
    {
        public linux_uio_eeprom eeprom;
        private fru_data_t fruData;
        private Adrv9001BoardCe customerBoard;
        private string transceiverName;

        public Zc706Sd20Platform(Peitho.ExecutionContextBase executionContext, IClientFactory<BaseBoard> boardFactory) : base(executionContext, boardFactory)
        {
            eeprom = new linux_uio_eeprom(this) { Logger = new EmptyLogger() };
            // The delegate defers the EEPROM read until the board asks for its revision. PcbRev
            // reads FruData only when it is called.
            if (CustomerBoard != null)
            {
                CustomerBoard.PcbRevGet = () => { return PcbRev; };
            }
        }

        private fru_data_t FruData
        {
            get
            {
                // The object is stored before the read. If the read throws, later calls return the
                // unfilled object and do not read again.
                if (fruData == null)
                {
                    fruData = new fru_data_t();
                    eeprom.FmcFru_Read(fruData);
                }

                return fruData;
            }
        }

        /// <summary>
        /// Get the Customer Board associated with this platform
        /// <para>
        /// The Customer Board may be null.
        /// </para>
        /// </summary>
        public Adrv9001BoardCe CustomerBoard
        {
            get
            {
                // Only the first board is considered. An empty Boards gives null. A
                // null result is not cached, so each access checks again.
                if (customerBoard == null && !IPEndPoint.Address.Equals(IPAddress.None) && Boards.FirstOrDefault() is Adrv9001BoardCe)
                {
                    customerBoard = Boards.ElementAt(index: 0) as Adrv9001BoardCe;
                }
                return customerBoard;
            }
        }

        /// <summary>
        /// Get the transceiver associated with this platform
        /// <para>
        /// The transceiver is determined by reading the non-volatile EEPROM
        /// of a connected transceiver mezzanine board.
        /// </para>
        /// <para>
        /// The transceiver may be null.
        /// </para>
        /// </summary>
        public string TransceiverName
        {
            get
            {
                if (string.IsNullOrEmpty(transceiverName))
                {
                    // Trim() does not remove '\0', so the NUL padding of the 128-byte buffer needs
                    // the second trim. Whitespace that sits before the padding stays.
                    transceiverName = Encoding.Default.GetString(FruData.Board_Area.part_number)?.Trim().Trim('\0');
                    // Only the first 8 characters are kept. A 12-character part number gives its
                    // first 8; a 5-character one stays unchanged.
                    if (!string.IsNullOrEmpty(transceiverName) && 8 <= transceiverName.Length)
                    {
                        transceiverName = transceiverName.Substring(startIndex: 0, length: 8);
                    }
                }
                return transceiverName;
            }
        }

        /// <summary>
        /// Get the PCB Revision associated with this platform
        /// <para>
        /// The PCB Revision is determined by reading the non-volatile EEPROM
        /// of a connected transceiver mezzanine board.
        /// </para>
        /// </summary>
        public string PcbRev
        {
            // This is decoded again on every call, but the EEPROM itself is read only once through
            // FruData.
            get { return Encoding.Default.GetString(FruData.Board_Area.PcbRev).Trim().Trim('\0'); }
        }

        public string EvbRfCharacteristics
        {
            get { return Encoding.Default.GetString(FruData.Board_Area.BomRev).Trim().Trim('\0'); }
        }

        /// <summary>
        /// The minimum frequency for a local oscillator (LO) for an associated EVB in Hertz.
        /// </summary>
        public long MinimumLoFrequency_Hz
        {
            get
            {
                // The trimmed text must match a case exactly. An empty or unknown code takes the
                // default.
                switch (EvbRfCharacteristics)
                {
                    case ".03-3":
                    case ".03-1":
                    case ".65-2.8":
                    // Unknown codes share the low-band minimum of 60000000 Hz, which is 60 MHz.
                    default:
                        return 60000000;
                    case "3-6":
                    case "2.8-5":
                    case "4.5-6":
                        return 6000000000;
                }
            }
        }

        /// <summary>
        /// The maximum frequency for a local oscillator (LO) for an associated EVB in Hertz.
        /// </summary>
        public long MaximumLoFrequency_Hz
        {
            get
            {
                switch (EvbRfCharacteristics)
                {
                    case ".03-3":
                    case ".03-1":
                    case ".65-2.8":
                        return 6000000000;
                    case "3-6":
                    case "2.8-5":
                    case "4.5-6":
                    default:
                        // These values exceed int.MaxValue (2147483647), which is why these
                        // properties return long.
                        return 12000000000;
                }
            }
        }

        /// <summary>
        /// The minimum frequency for a carrier for an associated EVB in Hertz.
        /// </summary>
        public long MinimumCarrierFrequency_Hz
        {
            get
            {
                switch (EvbRfCharacteristics)
                {
                    case ".03-3":
                    case ".03-1":
                        return 30000000;
                    case "3-6":
                        return 3000000000;
                    case ".65-2.8":
                        return 650000000;
                    case "2.8-5":
                        return 2800000000;
                    case "4.5-6":
                        return 4500000000;
                    // With the defaults, an unknown code gives carrier limits of 30 MHz to 6 GHz
                    // and oscillator limits of 60 MHz to 12 GHz.
                    default:
                        return 30000000;
                }
            }
        }

        /// <summary>
        /// The maximum frequency for a carrier for an associated EVB in Hertz.
        /// </summary>
        public long MaximumCarrierFrequency_Hz
        {
            get
            {
                switch (EvbRfCharacteristics)
                {
                    case ".03-3":
                        return 3000000000;
                    // "3-6" and "4.5-6" have no case of their own and reach 6 GHz through this
                    // default.
                    default:
                        return 6000000000;
                    case ".03-1":
                        return 1000000000;
                    case ".65-2.8":
                        return 2800000000;
                    case "2.8-5":
                        return 5000000000;
                }
            }
        }

        /// <summary>
        /// Get the client version for this library
        /// </summary>
        /// <returns>Client version for this library</returns>
        public override string ClientVersion() { return VersionOfDLL(); }

        /// <summary>
        /// Get the client version for this library as a static
        /// </summary>
        /// <returns>Client version for this library</returns>
        public static string VersionOfDLL()
        {
            return "68.21.6";
        }
    }
}
