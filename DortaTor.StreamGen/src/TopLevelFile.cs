/*
 * Parses top_level.txt into a TopLevelInfo. Header lines give the product, profile, version and
 * debug values. Every other non-blank line declares a processor by name and input filename, with
 * optional key=value settings. The path overload delegates to the stream overload and then records
 * the file's directory, which the stream overload leaves empty.
 */
using System;
using System.IO;

namespace DortaTor.StreamGen
{
    public static class TopLevelFile
    {
        public static TopLevelInfo ReadTopLevelTxtFile(string topLevelFile)
        {
            TopLevelInfo topLevelInfo = new TopLevelInfo();
            // The stream overload disposes its reader, so the file is closed before the directory
            // is recorded.
            topLevelInfo = ReadTopLevelTxtFile(new StreamReader(topLevelFile).BaseStream);
            topLevelInfo.topLevelDirectory = Path.GetDirectoryName(topLevelFile);
            return topLevelInfo;
        }

        /// <summary>
        /// Text after '#' is dropped and blank lines are skipped, but lineIndex still counts them,
        /// so errors report the physical line. Header keys are found with Contains anywhere on the
        /// line, in the order tested. Each key sets one bit of topInfoPopulatedMask; Debug sets
        /// none and is optional.
        /// </summary>
        public static TopLevelInfo ReadTopLevelTxtFile(Stream topLevelStream)
        {
            string[] strParts;
            TopLevelInfo topLevelInfo = new TopLevelInfo();
            using (StreamReader fileReader = new StreamReader(topLevelStream))
            {
                byte lineIndex = 0;
                string readLine = string.Empty;
                ProcessorInfo processorInfo;
                uint topInfoPopulatedMask = 0;

                while ((readLine = fileReader.ReadLine()) != null)
                {
                    lineIndex++;
                    readLine = readLine.Split('#')[0]; // remove comments
                    if (string.IsNullOrEmpty(readLine.Trim()))
                    {
                        continue;   //Blank Line
                    }
                    // A header value that fails to parse, such as "ProductID: abc" or a
                    // MajorVersionID above 255, becomes a FormatException naming the line.
                    try
                    {

                        if (readLine.Contains("ProductID:"))
                        {
                            strParts = readLine.Split(':');
                            topLevelInfo.productId = uint.Parse(strParts[1].Trim());
                            topInfoPopulatedMask |= (1 << 0);
                            continue;
                        }
                        else if (readLine.Contains("ProfileID:"))
                        {
                            strParts = readLine.Split(':');
                            topLevelInfo.profileId = uint.Parse(strParts[1].Trim());
                            topInfoPopulatedMask |= (1 << 1);
                            continue;
                        }
                        else if (readLine.Contains("MajorVersionID:"))
                        {
                            strParts = readLine.Split(':');
                            topLevelInfo.majorVersionId = byte.Parse(strParts[1].Trim());
                            topInfoPopulatedMask |= (1 << 2);
                            continue;
                        }
                        else if (readLine.Contains("MinorVersionID:"))
                        {
                            strParts = readLine.Split(':');
                            topLevelInfo.minorVersionId = byte.Parse(strParts[1].Trim());
                            topInfoPopulatedMask |= (1 << 3);
                            continue;
                        }
                        else if (readLine.Contains("MaintVersionID:"))
                        {
                            strParts = readLine.Split(':');
                            topLevelInfo.maintVersionId = byte.Parse(strParts[1].Trim());
                            topInfoPopulatedMask |= (1 << 4);
                            continue;
                        }
                        else if (readLine.Contains("BuildVersionID:"))
                        {
                            strParts = readLine.Split(':');
                            // Parsed as uint and then truncated to 16 bits, so 70000 becomes 4464.
                            topLevelInfo.buildVersionId = (ushort)uint.Parse(strParts[1].Trim());
                            topInfoPopulatedMask |= (1 << 5);
                            continue;
                        }
                        else if (readLine.Contains("Debug:"))
                        {
                            strParts = readLine.Split(':');
                            topLevelInfo.debugMode = bool.Parse(strParts[1].Trim());
                            continue;
                        }
                    }
                    catch
                    {
                        throw new FormatException("Syntax error: " + lineIndex + "\n");
                    }

                    // Split on any whitespace, dropping empty entries, so leading or repeated
                    // spaces do not shift the name, filename or options.
                    string[] spParts = readLine.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);    //Split at the whitespace characters
                    // Every line that is not a recognised header is treated as a processor line,
                    // so a single word fails here.
                    if (spParts.Length < 2)
                    {
                        throw new FormatException("Must specify at least processor name at filepath.");
                    }

                    processorInfo = new ProcessorInfo();
                    processorInfo.filename = spParts[1];

                    for (int paramIndex = 2; paramIndex < spParts.Length; paramIndex++)
                    {
                        // An option without '=' such as "size" has no second part, and indexing it
                        // throws IndexOutOfRangeException. An option like "=5" has an empty key
                        // and is ignored. Keys are lowercased, so "Size=4" is accepted.
                        string[] paramParts = spParts[paramIndex].Split('=');

                        switch (paramParts[0].ToLower().Trim())
                        {
                            case "":
                                //Next Line
                                break;
                            /**********************************************
                             * SizeBytes
                             **********************************************/
                            case "size":
                                // Decimal, parsed as uint and then truncated to 16 bits.
                                processorInfo.size = (ushort)uint.Parse(paramParts[1].Trim());
                                break;

                            /**********************************************
                             * Binary Base (Addr)
                             **********************************************/
                            case "binarybase":
                                // Parsed as hex with no prefix; an unparsable value throws.
                                processorInfo.binaryBase = uint.Parse(paramParts[1].Trim(), System.Globalization.NumberStyles.HexNumber, null);
                                break;

                            /**********************************************
                             * Number of Streams
                             **********************************************/
                            case "numstreams":
                                processorInfo.numStreams = byte.Parse(paramParts[1].Trim());
                                break;

                            /**********************************************
                             * Image Offset
                             **********************************************/
                            case "imageoffset":
                                // Hex without a prefix, and an unparsable
                                // value silently becomes 0.
                                ushort.TryParse(paramParts[1].Trim(), System.Globalization.NumberStyles.HexNumber, null, out processorInfo.imageOffset);
                                break;

                            default:
                                throw new FormatException("Unrecognized option in top_level.txt line " + lineIndex);
                        }
                    }
                    // A repeated processor name throws ArgumentException from Add.
                    topLevelInfo.ProcessorInfoDict.Add(spParts[0], processorInfo);

                    // Checked after each processor line, so all six required header fields must
                    // appear before the first processor line; a file with no processor lines is
                    // never checked.
                    if (topInfoPopulatedMask != ((1<<0)|(1<<1)|(1<<2)|(1<<3)|(1<<4)|(1<<5)))
                    {
                        throw new FormatException("top_level.txt required to provide: ProductID, ProfileID, MajorVersionID, MinorVersionID, MaintVersionID, & BuildVersionID");
                    }
                }                
            }
            // A stream carries no path, so this is cleared; the path overload fills it in
            // afterwards.
            topLevelInfo.topLevelDirectory = string.Empty;
            return topLevelInfo;
        }
    }
}
