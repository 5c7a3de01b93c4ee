/*
 * Resolves SPI register names and addresses in both directions and builds both lookup maps from
 * register map text. LoadSpiRegs fills a name-to-address map and an address-to-names map from
 * "parameter" lines. GetSpiRegAddr reads the first map and falls back to a bare hex address.
 * GetSpiRegName reads the second and chooses among names that share one address.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DortaTor.StreamGen
{
    public static class SpiRegs
    {
        /// <summary>
        /// A name in the map returns its address. "1A" not in the map parses as hex to 26. "0x1A"
        /// matches neither, because HexNumber does not accept a prefix, and throws
        /// ArgumentException. A name that is itself valid hex still resolves from the map first.
        /// </summary>
        public static UInt16 GetSpiRegAddr(Dictionary<string, ushort> spiRegs, string regName)
        {
            UInt16 regAddr = 0;
            if (spiRegs.TryGetValue(regName, out regAddr))
            {
                return regAddr;
            }
            else
            {
                //Try assuming the name is a address instead
                if (UInt16.TryParse(regName, System.Globalization.NumberStyles.HexNumber, null, out regAddr))
                {
                    return regAddr;
                }
                else
                {
                    throw new ArgumentException("SPI Register name " + regName + " was not found in SPI Address look up table");
                }
            }
        }

        /// <summary>
        /// With several names on one address, returns the first containing sliceIdentifier, then
        /// the first without _TX_, _ORX_ or _CORE_, and otherwise throws. List order is the order
        /// names were added, which in LoadSpiRegs is file order. An empty sliceIdentifier picks the
        /// first name, because every string contains the empty string.
        /// </summary>
        public static string GetSpiRegName(Dictionary<UInt16, List<string>> spiRegs, UInt16 regAddr, string sliceIdentifier)
        {
            if (spiRegs.TryGetValue(regAddr, out List<string> regName))
            {
                if (regName.Count > 1)
                {
                    //Multiple regs exist...we need to identify which one to return
                    foreach (var item in regName)
                    {
                        if (item.Contains(sliceIdentifier))
                        {
                            return item;
                        }
                    }

                    //Couldnt find slice so return 1st non TX,ORX,CORE reg
                    foreach (var item in regName)
                    {
                        if (!(item.Contains("_TX_") || item.Contains("_ORX_") || item.Contains("_CORE_")))
                        {
                            return item;
                        }
                    }


                    throw new ArgumentException("SPI address 0x" + regAddr.ToString("X") + " cannot be mapped to a slice. Incorrect or missing slice ID in reg name.");
                }
                else
                {
                    return regName[0];
                }
            }
            else
            {
                throw new ArgumentException("SPI address 0x" + regAddr.ToString("X") + " not found in SPI Reg Dictionary");
            }
        }

        /// <summary>
        /// Splits each line on single spaces and keeps lines whose first field is "parameter". The
        /// second field is the name and the fourth a hex address without prefix. Lines whose fourth
        /// field is not hex are skipped, and repeated spaces shift the fields. A repeated name
        /// makes Add throw ArgumentException, while a repeated address just appends to that
        /// address's name list. Disposing the StreamReader also closes spiMapStream.
        /// </summary>
        public static void LoadSpiRegs(Stream spiMapStream, out Dictionary<string, ushort> nameToAddress, out Dictionary<UInt16, List<string>> addressToNames)
        {
            string readLine;
            string[] spltString;
            ushort addr = 0;
            Dictionary<string, ushort> nameToAddressSpiDict = new Dictionary<string, ushort>();
            Dictionary<ushort, List<string>> addressToNamesSpiDict = new Dictionary<ushort, List<string>>();

            using (StreamReader spiMapReader = new StreamReader(spiMapStream))
            {
                while ((readLine = spiMapReader.ReadLine()) != null)
                {
                    spltString = readLine.Split(' ');
                    if (spltString[0].Equals("parameter"))
                    {
                        if (UInt16.TryParse(spltString[3], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out addr))
                        {
                            nameToAddressSpiDict.Add(spltString[1], addr);
                            if (addressToNamesSpiDict.TryGetValue(addr, out List<string> regArray))
                            {
                                regArray.Add(spltString[1]);
                            }
                            else
                            {
                                addressToNamesSpiDict.Add(addr, new List<string>() { spltString[1] });
                            }
                        }
                    }
                }
            }

            nameToAddress = nameToAddressSpiDict;
            addressToNames = addressToNamesSpiDict;
        }
    }
}
