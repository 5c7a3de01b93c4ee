/*
 * Assembles per-processor text inputs into one binary stream image and takes such images back
 * apart. top_level.txt (LoadTopLevelInfo) and templateSettings.json (LoadSettings) come either
 * from disk or from resources embedded in this assembly. Top-level info must be loaded first,
 * because the settings resource name and the input file lookup both read from it. Each assembly
 * path walks Processors in enumeration order and feeds each input stream to its processor with the
 * name-to-address map and settings. Only the processor keyed by finalImageHeaderStream also gets
 * the packed header. The final image is the processor images joined in that same order, and the
 * disassembly methods depend on that order to slice a file back up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace DortaTor.StreamGen
{
    public abstract class Device
    {
        /// <summary>
        /// Keyed by stream name, and its enumeration order sets where each processor image sits in
        /// the final image. The single-file methods look processors up by a lowercased name taken
        /// from a filename, so a key with capitals is reachable only through the whole-image paths.
        /// </summary>
        public Dictionary<string, Processor> Processors;
        /// <summary>
        /// Maps a register name to its 16-bit SPI address; it is passed to every processor during
        /// assembly and used by ReplaceRegisterNames.
        /// </summary>
        public Dictionary<string, UInt16> SpiRegsNameToAddress;
        /// <summary>
        /// Maps an address to every name that shares it, in the shape SpiRegs.LoadSpiRegs produces;
        /// it is handed to each processor when disassembling.
        /// </summary>
        public Dictionary<ushort, List<string>> SpiRegsAddressToNames;
        public StreamSettings streamSettings;

        protected string[] ProcessorNames;
        /// <summary>
        /// Key of the one processor whose assembly also receives the packed final image header. It
        /// is compared both with Processors keys and with lowercased stream names parsed from
        /// filenames.
        /// </summary>
        protected string finalImageHeaderStream;
        protected byte templateVerMajor;
        protected byte templateVerMinor;

        /// <summary>
        /// Byte count of that header; disassembly subtracts it from the header processor's
        /// SizeInBytes before reading instructions.
        /// </summary>
        protected UInt16 finalImageHeaderSizeBytes;
        protected Int32 finalImageHeaderReservedWordsNum;

        /// <summary>
        /// Lowercased into embedded resource names, so it must be set before embedded top-level or
        /// input files are loaded; ToLower on null throws.
        /// </summary>
        protected string siRevision;
        protected TopLevelInfo topLevelInfo;
        /// <summary>
        /// Set to true by the constructor. When true, ProcessorInputStreamGet reads inputs from
        /// assembly resources instead of the top-level directory.
        /// </summary>
        public bool useEmbedded;
        /// <summary>
        /// When true, AssembleStreamImageUtility saves streamSettings as templateSettings.json in
        /// its output directory.
        /// </summary>
        public bool generateTemplateJson;

        public abstract void InitializeProcessorObjects();

        /// <summary>
        /// Device-specific hook that both public LoadTopLevelInfo overloads call after topLevelInfo
        /// has been replaced.
        /// </summary>
        protected abstract void LoadTopLevelInfo();
        
        /// <summary>
        /// The bytes it returns go only to the processor keyed by finalImageHeaderStream.
        /// </summary>
        public abstract byte[] PackageFinalImageHeader();
        /// <summary>
        /// DisassembleFinalImageFile calls this at offset 0, before reading any processor bytes,
        /// and continues reading from wherever it leaves the reader.
        /// </summary>
        public abstract void UnpackFinalImageHeader(BinaryReader file);



        public static DeviceVersion Version_Get(   )
        {
            DeviceVersion retVal;
            retVal = new DeviceVersion();
            Version  temp;
            temp = Version.Parse("0.7.1.0");
            retVal.major = (UInt32) temp.Major;
            retVal.minor = (UInt32)temp.Minor;
            retVal.patch = (UInt32)temp.Build;
            retVal.build = (UInt32)temp.Revision;
            return retVal;
        }


        /// <summary>
        /// Starts with empty maps, default top-level info and embedded inputs on. The template
        /// version "0.0" goes through the TemplateVersion setter, so templateVerMajor and
        /// templateVerMinor both start at 0.
        /// </summary>
        public Device()
        {
            Processors = new Dictionary<string, Processor>();
            SpiRegsNameToAddress = new Dictionary<string, UInt16>();
            SpiRegsAddressToNames = new Dictionary<ushort, List<string>>();
            topLevelInfo = new TopLevelInfo();
            useEmbedded = true;
            generateTemplateJson = false;
            TemplateVersion = "0.0";
        }

        /// <summary>
        /// An empty topLevelFile selects the embedded resource named from productId and lowercased
        /// siRevision; any other value is opened from disk. The stream overload of
        /// ReadTopLevelTxtFile leaves topLevelDirectory empty. As a result, input files later
        /// resolve under input_txt relative to the working directory, not beside the file given
        /// here.
        /// </summary>
        public void LoadTopLevelInfo(string topLevelFile, UInt32 productId)
        {
            Stream topLevelStream;
            Assembly currentAssembly = Assembly.GetExecutingAssembly();

            if (topLevelFile.Equals(string.Empty))
            {
                topLevelStream = currentAssembly.GetManifestResourceStream("DortaTor.adrv"+productId.ToString().ToLower()+"."+siRevision.ToLower()+".top_level.top_level.txt");
            }
            else
            {
                topLevelStream = new StreamReader(topLevelFile).BaseStream;
            }

            // GetManifestResourceStream returns null for a missing resource, and this turns that
            // case into FileNotFoundException; a missing disk file already throws from
            // StreamReader.
            if (topLevelStream == null)
            {
                throw new FileNotFoundException("Could not find the top_level.txt.");
            }

            topLevelInfo = TopLevelFile.ReadTopLevelTxtFile(topLevelStream);
            // Runs only after topLevelInfo is replaced, so the hook sees the new values.
            LoadTopLevelInfo();
        }

        /// <summary>
        /// For callers that already parsed a top-level file; topLevelDirectory is whatever the
        /// given TopLevelInfo holds.
        /// </summary>
        public void LoadTopLevelInfo(TopLevelInfo topLevelInfo)
        {
            this.topLevelInfo = topLevelInfo;
            LoadTopLevelInfo();
        }

        /// <summary>
        /// Needs topLevelInfo loaded first, because the embedded resource name uses its productId.
        /// An empty settingsFile selects that resource, and any other value is opened from disk.
        /// The parsed result replaces streamSettings.
        /// </summary>
        public void LoadSettings(string settingsFile)
        {
            Stream s;

            if (settingsFile.Equals(string.Empty))
            {
                Assembly currentAssembly = Assembly.GetExecutingAssembly();
                string resName = "DortaTor.adrv" + topLevelInfo.productId + ".templateSettings.json";
                s = currentAssembly.GetManifestResourceStream(resName);

            }
            else
            {
                s = new StreamReader(settingsFile).BaseStream;
            }

            if (s == null)
            {
                throw new FileNotFoundException("Could not find the templateSettings.json");
            }
            streamSettings = streamSettings.LoadSettings(s);
        }

        /// <summary>
        /// Returns true when every processor reports Processed, and also when Processors is empty.
        /// </summary>
        public bool AllProcessorsProcessed()
        {
            foreach (var kvp in Processors)
            {
                if (!kvp.Value.Processed)
                {
                    return false;
                }
            }

            return true;
        }

        public string StreamGenVersion
        {
            // Version of the assembly that contains Device, which is independent of the literal in
            // Version_Get.
            get { return Assembly.GetAssembly(typeof(Device)).GetName().Version.ToString(); }
        }

        public string TemplateVersion
        {
            get
            {
                return (templateVerMajor.ToString() + "." + templateVerMinor.ToString());
            }
            // Accepts exactly two dot-separated parts, each parsed as a byte. "1.2" gives 1 and 2,
            // "1.2.3" throws ArgumentException, and "300.1" throws from byte.Parse because 300
            // exceeds 255.
            private set
            {
                string[] token = value.Split('.');

                if (token.Length != 2)
                {
                    throw new ArgumentException("Template version must be in format major.minor (1.2)");
                }
                else
                {
                    templateVerMajor = byte.Parse(token[0]);
                    templateVerMinor = byte.Parse(token[1]);
                }
            }
        }

        /// <summary>
        /// Assembles each processor from its input and writes stream_image.bin into outputDir,
        /// creating the directory when needed. With ot set, each processor's input filename must
        /// include a directory, which is recorded so the debug images can go beside each input. An
        /// ArgumentException from a processor gets the processor key added to its Data under
        /// InstructionLocation and is rethrown with its stack intact.
        /// </summary>
        public void AssembleStreamImageUtility(string outputDir, bool ot)
        {
            Stream processorStream = null;
            Dictionary<string, string> filenameDirectories = new Dictionary<string, string>();
            string directory = string.Empty;
            string baseFilename;
            byte[] bytes;
            foreach (var kvp in Processors)
            {
                if (ot)
                {
                    // GetDirectoryName of a bare file name is empty, which the check below
                    // rejects.
                    directory = Path.GetDirectoryName(kvp.Value.ProcessorInputFilename);
                    if (directory.Equals(string.Empty) || directory == null)
                    {
                        throw new Exception("Cannot find input file directory for -ot functionality.");
                    }

                    filenameDirectories.Add(kvp.Key, directory);
                }

                // Goes through ProcessorInputStreamGet, so useEmbedded decides between a resource
                // and a file under input_txt.
                processorStream = ProcessorInputStreamGet(kvp.Value.ProcessorInputFilename);

                try
                {
                    // PackageFinalImageHeader is called at this point in the loop, after every
                    // processor enumerated before the header processor has been assembled.
                    if (kvp.Key.Equals(finalImageHeaderStream))
                    {
                        kvp.Value.AssembleStreamProcessorFile(processorStream, SpiRegsNameToAddress, streamSettings, PackageFinalImageHeader());
                    }
                    else
                    {
                        kvp.Value.AssembleStreamProcessorFile(processorStream, SpiRegsNameToAddress, streamSettings);
                    }
                }
                catch(ArgumentException arg)
                {
                    arg.Data.Add("InstructionLocation", "Input filename: " + kvp.Key);
                    throw;
                }

                processorStream.Dispose();
                processorStream = null;

                // This block runs inside the processor loop, so the image, settings and, without
                // -ot, debug files are rewritten after each processor; only the last pass holds
                // every assembled processor.
                bytes = GenerateFinalImage(GetFinalImageSize());
                try
                {
                    if(!Directory.Exists(outputDir))
                    {
                        Directory.CreateDirectory(outputDir);
                    }

                    baseFilename = Path.Combine(outputDir, "stream_image.bin");
                    // FileMode.Create truncates any existing file, so each write replaces the
                    // previous image completely.
                    using (BinaryWriter output = new BinaryWriter(File.Open(baseFilename, FileMode.Create)))
                    {
                        output.Write(bytes);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error writing to stream_image.bin\n" + e.Message);
                    throw e;
                }

                // Write debug images if debug mode is enabled in top_level.txt.
                if (topLevelInfo.debugMode)
                {
                    if (ot)
                    {
                        // With -ot, the debug images are written once filenameDirectories holds a
                        // directory for every processor.
                        if (filenameDirectories.Count == Processors.Count)
                        {
                            WriteProcessorsBinaryImageToFile(filenameDirectories);
                        }
                    }
                    else
                    {
                        // GetDirectoryName of the combined path is outputDir itself, so without ot
                        // the debug images land next to stream_image.bin.
                        WriteProcessorsBinaryImageToFile(Path.GetDirectoryName(baseFilename));
                    }
                }

                if (generateTemplateJson)
                {
                    streamSettings.SaveSettings(Path.Combine(outputDir, "templateSettings.json"));
                }
            }
        }

        
        /// <summary>
        /// Runs the same per-processor assembly as the utility, once per processor, writes nothing,
        /// and returns the joined images. The result's length is the sum of the ProcessorImage
        /// lengths.
        /// </summary>
        public byte[] AssembleStreamImage()
        {
            Stream processorStream = null;

            foreach (var kvp in Processors)
            {
                
                processorStream = ProcessorInputStreamGet(kvp.Value.ProcessorInputFilename);
                try
                {
                    if (kvp.Key.Equals(finalImageHeaderStream))
                    {
                        kvp.Value.AssembleStreamProcessorFile(processorStream, SpiRegsNameToAddress, streamSettings, PackageFinalImageHeader());
                    }
                    else
                    {
                        kvp.Value.AssembleStreamProcessorFile(processorStream, SpiRegsNameToAddress, streamSettings);
                    }
                }
                catch (ArgumentException arg)
                {
                    arg.Data.Add("InstructionLocation", "Input filename: " + kvp.Key);
                    throw;
                }
                processorStream.Dispose();
                processorStream = null;
            }

            return GenerateFinalImage(GetFinalImageSize());
        }

        public void AssembleStreamAndWriteToDisk(string filename)
        {
            // Assembly runs before the file is opened, so an exception during assembly leaves any
            // existing file at that path untouched.
            byte[] image = AssembleStreamImage();
            using (BinaryWriter output = new BinaryWriter(File.Open(filename, FileMode.Create)))
            {
                output.Write(image);
            }
        }

        /// <summary>
        /// Assembles the one processor named by the input filename and writes only its image. The
        /// name is the second-to-last part after splitting on '_' and '.', lowercased, so
        /// "profile1_Rx.txt" gives "rx". A name with no separator indexes -1 and becomes
        /// FormatException, and an unknown name throws KeyNotFoundException from the Processors
        /// lookup.
        /// </summary>
        public void AssembleStreamProcessorFile(string inputFileName, string outputImageFilename)
        {
            var filenameParts = inputFileName.Split('_', '.');
            string streamName;
            Stream processorStream = null;

            try
            {
                streamName = filenameParts[filenameParts.Length - 2].Trim().ToLower();
            }
            catch (Exception e)
            {
                throw new FormatException("Unrecognized stream name. Ensure the file format for single processor assembly is: [identifier]_[stream name].txt", e);
            }

            // Checked after the name is parsed, so a badly named file reports the name error
            // first.
            if (!File.Exists(inputFileName))
            {
                throw new FileNotFoundException("Input file does not exist: " + inputFileName + "\n");
            }

            processorStream = new StreamReader(inputFileName).BaseStream;
            // The header processor gets the packed header here too, matching what it receives
            // inside a full image.
            if (streamName.Equals(finalImageHeaderStream))
            {
                Processors[streamName].AssembleStreamProcessorFile(processorStream, SpiRegsNameToAddress, streamSettings, PackageFinalImageHeader());
            }
            else
            {
                Processors[streamName].AssembleStreamProcessorFile(processorStream, SpiRegsNameToAddress, streamSettings);
            }

            try
            {
                using (BinaryWriter output = new BinaryWriter(File.Open(outputImageFilename, FileMode.Create)))
                {
                    output.Write(Processors[streamName].ProcessorImage);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error writing to " + outputImageFilename + "\n" + e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Writes each processor's ToString text to input_txt/&lt;base&gt;_&lt;key&gt;.txt under
        /// outputDir, or under the working directory when outputDir is empty. It then writes
        /// top_level.txt there with the header fields and one "key filename" line per processor.
        /// ReadTopLevelTxtFile reads that layout back: header lines come before processor lines, as
        /// its check requires, and processor lines carry no options.
        /// </summary>
        public void GenerateAllInputFiles(string inputFileName, string outputTxtFileNameBase, string outputDir)
        {
            Dictionary<string, string> outputFilenames = new Dictionary<string, string>();
            string outDir = string.Empty;
            string binDir = string.Empty;
            if (!outputDir.Equals(String.Empty))
            {
                outDir = outputDir;
                binDir = Path.Combine(outputDir, "input_txt");
            }
            else
            {
                outDir = Directory.GetCurrentDirectory();
                binDir = Path.Combine(Directory.GetCurrentDirectory(),"input_txt");
            }

            if(!Directory.Exists(binDir))
            {
                Directory.CreateDirectory(binDir);
            }

            foreach (var kvp in Processors)
            {
                // Example: base "out" and key "rx" give "out_rx.txt". Only the bare name goes into
                // top_level.txt, because inputs are looked up under input_txt.
                outputFilenames[kvp.Key] = outputTxtFileNameBase + "_" + kvp.Key + ".txt";

                using (StreamWriter wr = new StreamWriter(Path.Combine(binDir, outputFilenames[kvp.Key])))
                {
                    wr.Write(kvp.Value.ToString());
                    wr.Close();
                }
            }

            using (StreamWriter wr = new StreamWriter(Path.Combine(outDir, "top_level.txt")))
            {
                wr.WriteLine("ProductID: " + topLevelInfo.productId.ToString());
                wr.WriteLine("ProfileID: " + topLevelInfo.profileId.ToString());
                wr.WriteLine("MajorVersionID: " + topLevelInfo.majorVersionId.ToString());
                wr.WriteLine("MinorVersionID: " + topLevelInfo.minorVersionId.ToString());
                wr.WriteLine("MaintVersionID: " + topLevelInfo.maintVersionId.ToString());
                wr.WriteLine("BuildVersionID: " + topLevelInfo.buildVersionId.ToString());
                // Written as lowercase true or false, which bool.Parse accepts when the file is
                // read back.
                wr.WriteLine("Debug: " + topLevelInfo.debugMode.ToString().ToLower());

                foreach (var kvp in outputFilenames)
                {
                    wr.WriteLine(kvp.Key.ToString() + " " + kvp.Value);
                }
                wr.Close();
            }
        }

        /// <summary>
        /// Writes one processor's text, preceded by a #TemplateVersion line, as &lt;base&gt;.txt
        /// beside the binary. The processor is picked from the filename exactly as in
        /// AssembleStreamProcessorFile. For a bare name such as "img_tx.bin", GetDirectoryName is
        /// empty and the file lands in the working directory.
        /// </summary>
        public void GenerateSingleInputFile(string inputBinaryFileName, string outputTxtFileNameBase)
        {
            var filenameParts = inputBinaryFileName.Split('_', '.');
            string streamName;

            try
            {
                streamName = filenameParts[filenameParts.Length - 2].Trim().ToLower();
            }
            catch (Exception e)
            {
                throw new FormatException("Unrecognized stream name. Ensure the file format for single processor assembly is: [identifier]_[stream name].txt", e);
            }

            using (StreamWriter wr = new StreamWriter(Path.Combine(Path.GetDirectoryName(inputBinaryFileName), outputTxtFileNameBase + ".txt")))
            {
                wr.WriteLine("#TemplateVersion: " + TemplateVersion);
                wr.Write(Processors[streamName].ToString());
                wr.Close();
            }
        }

        /// <summary>
        /// Splits a full image back into processors and prints each one's disassembly. The file
        /// length must equal the sum of the processors' SizeInBytes. The header is unpacked first,
        /// and each processor's bytes are then read in Processors enumeration order, which must
        /// match the order GenerateFinalImage used.
        /// </summary>
        public void DisassembleFinalImageFile(string binImageFileName)
        {
            byte[] imageFileBytes = null;
            int finalImageSize = GetFinalImageSize();
            UInt16 remainingProcSizeBytes = 0;    //Used to account for address spaces in a processor with less data than it can hold
            using (BinaryReader input = new BinaryReader(File.Open(binImageFileName, FileMode.Open)))
            {
                int totalImageSize = (int)input.BaseStream.Length;

                if (finalImageSize != totalImageSize)
                {
                    throw new InvalidDataException("Stream binary image is not the correct size (final image sized fixed at 20512 bytes)");
                }

                UnpackFinalImageHeader(input);

                //Loop through streams
                foreach (var kvp in Processors)
                {
                    // UnpackFinalImageHeader already consumed the header bytes, so the header
                    // processor reads only SizeInBytes minus finalImageHeaderSizeBytes. For
                    // example, a 1024-byte processor with a 32-byte header reads 992 bytes here.
                    if (kvp.Key.Equals(finalImageHeaderStream) == true)
                    {
                        remainingProcSizeBytes = finalImageHeaderSizeBytes;
                    }
                    else
                    {
                        remainingProcSizeBytes = 0;
                    }

                    UInt16 actualFileSize = (UInt16)(kvp.Value.SizeInBytes - remainingProcSizeBytes);

                    //Reads the current processors instructions from file
                    imageFileBytes = new byte[actualFileSize];
                    input.Read(imageFileBytes, 0, actualFileSize);

                    Console.WriteLine(kvp.Key + " processor disassembly information: ");
                    kvp.Value.DisassembleStreamImageFile(imageFileBytes, SpiRegsAddressToNames, remainingProcSizeBytes);
                }
            }
        }

        /// <summary>
        /// Disassembles one processor's image file, picking the processor from the filename as the
        /// assembly methods do. For the header processor, the header bytes at the start of the file
        /// are read and discarded rather than unpacked. It then reads SizeInBytes minus the header
        /// size.
        /// </summary>
        public void DisassembleSingleImageFile(string binImageFileName)
        {
            byte[] imageFileBytes = null;
            UInt16 remainingProcSizeBytes = 0;    //Used to account for address spaces in a processor with less data than it can hold
            using (BinaryReader input = new BinaryReader(File.Open(binImageFileName, FileMode.Open)))
            {
                var filenameParts = binImageFileName.Split('_', '.');
                string streamName;
                UInt16 actualFileSize;

                try
                {
                    streamName = filenameParts[filenameParts.Length - 2].Trim().ToLower();
                }
                catch (Exception e)
                {
                    throw new FormatException("Unrecognized stream name. Ensure the file format for single processor assembly is: [identifier]_[stream name].txt", e);
                }
                
                if (streamName.Equals(finalImageHeaderStream) == true)
                {
                    remainingProcSizeBytes = finalImageHeaderSizeBytes;
                    for (int i = 0; i < remainingProcSizeBytes; i++)
                    {
                        input.ReadByte();
                    }
                }
                else
                {
                    remainingProcSizeBytes = 0;
                }
                
                actualFileSize = (UInt16)(Processors[streamName].SizeInBytes - remainingProcSizeBytes);

                //Reads the current processors instructions from file
                imageFileBytes = new byte[actualFileSize];
                input.Read(imageFileBytes, 0, actualFileSize);

                Console.WriteLine("Processor name: " + streamName.ToString());
                Processors[streamName].DisassembleStreamImageFile(imageFileBytes, SpiRegsAddressToNames, remainingProcSizeBytes);
            }
        }

        /// <summary>
        /// Computes a 32-bit CRC with zero initial value and no final XOR, one byte at a time. For
        /// each byte, the top byte of crc is set aside and the new byte is shifted in at the
        /// bottom. The set-aside byte is then reduced bit by bit (shift left, XOR poly when the bit
        /// shifted out was set) and XORed back into crc. An empty array returns 0.
        /// </summary>
        private UInt32 Crc32(byte[] streamImage)
        {
            UInt32 crc = 0;
            UInt32 msb = 0;
            UInt32 poly = 79764919;

            for (int i = 0; i < streamImage.Length; i++)
            {
                msb = crc & 0xFF000000;
                crc = (crc << 8) | streamImage[i];
                for (int j = 0; j < 8; j++)
                {
                    UInt32 tempMsb = msb & 0x80000000;
                    msb <<= 1;
                    if (tempMsb > 0) { msb ^= poly; }
                }
                crc ^= msb;
            }

            return crc;

        }


        //Create the final image
        private byte[] GenerateFinalImage(int finalImageSize)
        {
            // The size only sets the capacity; the returned array's length is the total of the
            // ProcessorImage lengths, whatever finalImageSize is.
            List<byte> finalImageData = new List<byte>(finalImageSize);

            foreach (var kvp in Processors)
            {
                finalImageData.AddRange(kvp.Value.ProcessorImage);
            }

            return finalImageData.ToArray();
        }

        /// <summary>
        /// Sum of every processor's declared SizeInBytes, which DisassembleFinalImageFile requires
        /// the image file length to equal; 0 when Processors is empty.
        /// </summary>
        private int GetFinalImageSize()
        {
            int size = 0;
            foreach (var kvp in Processors)
            {
                size += kvp.Value.SizeInBytes;
            }

            return size;
        }

        // Writes the contents of each processor independently
        // to the output directory for debug purposes.
        private void WriteProcessorsBinaryImageToFile(string outputDir)
        {
            // Files are named binary_debug_image_<key>.bin and are overwritten on each call.
            foreach (var kvp in Processors)
            {
                using (BinaryWriter output = new BinaryWriter(File.Open(Path.Combine(outputDir, "binary_debug_image_" + kvp.Key + ".bin"), FileMode.Create)))
                {
                    output.Write(kvp.Value.ProcessorImage);
                }
            }
        }

        // Write debug images for when we use the -ot option,
        // each into its processor's input file directory.
        private void WriteProcessorsBinaryImageToFile(Dictionary<string, string> outputDir)
        {
            // outputDir must hold a directory for every processor key, or the indexer throws
            // KeyNotFoundException; these files are named stream_image_<key>.bin.
            foreach (var kvp in Processors)
            {
                using (BinaryWriter output = new BinaryWriter(File.Open(Path.Combine(outputDir[kvp.Key], "stream_image_" + kvp.Key + ".bin"), FileMode.Create)))
                {
                    output.Write(kvp.Value.ProcessorImage);
                }
            }
        }

        /// <summary>
        /// With useEmbedded, returns the resource under the productId and siRevision input_txt
        /// path, or null when no such resource exists. Otherwise it opens
        /// &lt;topLevelDirectory&gt;/input_txt/&lt;filename&gt; from disk and throws when the file
        /// is missing. The caller disposes the returned stream.
        /// </summary>
        public Stream ProcessorInputStreamGet(string filename)
        {
            string filePath = Path.Combine(topLevelInfo.topLevelDirectory, "input_txt", filename);
            string resPath;
            if (useEmbedded)
            {
                Assembly currentAssembly = Assembly.GetExecutingAssembly();
                // Like the top-level resource name, this resource name lowercases siRevision.
                resPath = "DortaTor.adrv" + topLevelInfo.productId + "." + siRevision.ToLower() + ".top_level.input_txt." + filename;
                return currentAssembly.GetManifestResourceStream(resPath);
                
            }
            else
            {
                if (File.Exists(filePath) == true)
                {
                    return new StreamReader(filePath).BaseStream;
                }
                else
                {
                    throw new Exception("Could not find the input file: " + filePath);
                }
            }
            
        }

        /// <summary>
        /// Turns register names in text into hex addresses from SpiRegsNameToAddress. Example: with
        /// TX_GAIN at 0x1A and TX_GAIN_LO at 0x1B, "TX_GAIN_LO" becomes "1B". Matching is
        /// case-sensitive, and names of equal length are replaced in no guaranteed order.
        /// </summary>
        public string ReplaceRegisterNames(string inputFileString)
        {
            StringBuilder outputBuffer = new StringBuilder(inputFileString);

            List<string> names = new List<string>(SpiRegsNameToAddress.Keys);
            names.Sort((a, b) => b.Length.CompareTo(a.Length));

            foreach (string name in names)
            {
                // Plain substring replacement, longest name first, so a name that is part of a
                // longer name does not change that longer name; addresses are written as hex with
                // no prefix.
                outputBuffer = outputBuffer.Replace(name, SpiRegsNameToAddress[name].ToString("X"));
            }

            return outputBuffer.ToString();
        }
    }
}
