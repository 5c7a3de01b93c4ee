using System;
using System.IO;

using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001.Board
{
    /// <summary>
    /// Class for Initialization Parameters to load the ADRV9001
    /// </summary>
    public class BoardInitializationParameters
    {
        /// <summary>
        /// Profile Initialization Structure
        /// </summary>
        public adrv9001_Init_t Profile;
        /// <summary>
        /// Stream Image StreamImageBytes
        /// </summary>
        public byte[] StreamImageBytes;
        /// <summary>
        /// Firmware Image Path
        /// </summary>
        public string FirmwareImage;
        /// <summary>
        /// ORx Path1 Gain Table
        /// </summary>
        public string ORx1GainTablePath;
        /// <summary>
        /// ORx Path2 Gain Table
        /// </summary>
        public string ORx2GainTablePath;
        /// <summary>
        /// Rx Path1 Gain Table
        /// </summary>
        public string Rx1GainTablePath;
        /// <summary>
        /// Rx Path2 Gain Table
        /// </summary>
        public string Rx2GainTablePath;
        /// <summary>
        /// Tx Atten Table
        /// </summary>
        public string TxAttenTablePath;
        /// <summary>
        /// 9x Chip Version to load
        /// </summary>
        public adrv9001_PartNumber_e EmulatedPartNumber = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_UNKNOWN;
        /// <summary>
        /// Radio Initialization Structure
        /// </summary>
        public adrv9001_RadioCtrlInit_t RadioInit;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public BoardInitializationParameters()
        {
        }

        /// <summary>
        /// Functional Constructor
        /// </summary>
        /// <param name="streamImageBytes">Stream Image StreamImageBytes</param>
        /// <param name="firmwareImagePath">Firmware Image Path</param>
        /// <param name="orx1GainTablePath">ORx Path1 Gain Table</param>
        /// <param name="orx2GainTablePath">ORx Path2 Gain Table</param>
        /// <param name="rx1GainTablePath">Rx Path1 Gain Table</param>
        /// <param name="rx2GainTablePath">Rx Path2 Gain Table</param>
        /// <param name="txAttenTablePath">Tx Atten Table</param>
        /// <param name="profile">Profile Initialization Structure</param>
        /// <param name="radioInit">Radio Initialization Structure</param>
        /// <param name="emulatedPartNumber">Emulated Part Number (if using the Emulator)</param>
        public BoardInitializationParameters(byte[] streamImageBytes, string firmwareImagePath, string orx1GainTablePath, string orx2GainTablePath, string rx1GainTablePath, string rx2GainTablePath,
            string txAttenTablePath, adrv9001_Init_t profile, adrv9001_RadioCtrlInit_t radioInit, adrv9001_PartNumber_e emulatedPartNumber)
        {
            // The arrays and the profile are stored as given, with no checks; null paths or images
            // are accepted here.
            StreamImageBytes = streamImageBytes;
            // The path is stored in FirmwareImage, a field whose name does not say that it holds a
            // path.
            FirmwareImage = firmwareImagePath;
            ORx1GainTablePath = orx1GainTablePath;
            ORx2GainTablePath = orx2GainTablePath;
            Rx1GainTablePath = rx1GainTablePath;
            Rx2GainTablePath = rx2GainTablePath;
            TxAttenTablePath = txAttenTablePath;
            // If the profile and radio-init types are value types, assigning them copies them;
            // otherwise the holder shares the caller's instances.
            Profile = profile;
            RadioInit = radioInit;
            // Unlike the parameterless constructor, this one always overwrites the Unknown default
            // with the part number the caller passes in.
            EmulatedPartNumber = emulatedPartNumber;
        }
    }
}
