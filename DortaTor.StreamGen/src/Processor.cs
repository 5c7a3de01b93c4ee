/*
 * Builds and reads fixed-size binary images that hold several instruction streams for one
 * processor. AssembleStreamProcessorFile reads a text source line by line and applies token
 * replacement and %ifdef selection from a StreamSettings. It groups each run of lines from a
 * STREAM line to its RETURN line into a StreamContainer, then GenerateStreamBinary lays the
 * streams out behind a 16-byte header and a jump table and stamps a CRC32 into the last four bytes
 * of ProcessorImage. DisassembleStreamImageFile goes the other way, reading the header and jump
 * table of an existing image and having StreamContainer decode each listed stream. Both directions
 * add to the shared ProcStreams list, which neither clears and which ToString turns back into
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace DortaTor.StreamGen
{
    public class Processor
    {
        /// <summary>
        /// Streams in the order they were parsed or decoded; the image layout follows this order,
        /// not StreamId.
        /// </summary>
        public List<StreamContainer> ProcStreams = new List<StreamContainer>();
        public Byte[] ProcessorImage;
        /// <summary>
        /// Address of the image's first byte; every jump table entry is this base plus the byte's
        /// index in the generated list.
        /// </summary>
        public UInt32 StreamBinaryBase = 0;
        /// <summary>
        /// Set from the constructor argument, but GenerateStreamBinary overwrites it with the
        /// address just after the 16-byte header and any prepended header.
        /// </summary>
        public UInt32 JumpTableAddr = 0;
        public UInt32 Version;
        /// <summary>
        /// Number of jump table slots; every StreamId must be below it, and the table reserves
        /// eight bytes per slot whether or not a stream uses it.
        /// </summary>
        public Byte NumOfStreams = 0;
        /// <summary>
        /// Full output length, with header and CRC included, so an image can be at most 65535
        /// bytes.
        /// </summary>
        public UInt16 SizeInBytes;
        public UInt16 BinaryImageOffset = 0;
        public string SliceIdentifier;
        public bool Processed = false;
        public string ProcessorInputFilename;

        public Processor(UInt16 sizeInBytes, UInt32 streamBinaryBase, UInt32 streamBase, Byte numOfStreams,
                         UInt16 binaryImageOffset, string sliceIdentifier, string processorInputFilename)
        {
            // Unwritten image bytes read as 0xFF, the same filler GenerateStreamBinary uses for
            // unused space.
            ProcessorImage = new Byte[sizeInBytes];
            for (int i = 0; i < sizeInBytes; i++)
            {
                ProcessorImage[i] = 0xFF;
            }

            StreamBinaryBase = streamBinaryBase;
            JumpTableAddr = streamBase;
            NumOfStreams = numOfStreams;
            Version = 0;
            SizeInBytes = sizeInBytes;
            BinaryImageOffset = binaryImageOffset;
            SliceIdentifier = sliceIdentifier;
            Processed = false;
            ProcessorInputFilename = processorInputFilename;
        }

        public void Regenerate()
        {
            // Discards the built image and returns to a blank 0xFF buffer of the configured size;
            // ProcStreams and Processed stay as they are.
            ProcessorImage = new Byte[SizeInBytes];
            for (int i = 0; i < SizeInBytes; i++)
            {
                ProcessorImage[i] = 0xFF;
            }
        }

        /// <summary>
        /// The StreamReader disposes inputStream when reading ends, so the caller cannot reuse it.
        /// If finalImageHeader is given, it is copied in front of the image and shifts every
        /// address by its length.
        /// </summary>
        public void AssembleStreamProcessorFile(Stream inputStream, Dictionary<string, UInt16> spiRegs, StreamSettings streamSettings, byte[] finalImageHeader = null)
        {
            List<string> listOfLines = new List<string>();
            Byte foundStream = 0;
            UInt32 lineCount = 0;
            UInt32 ifdefcount = 0;
            string line = String.Empty;
            bool ignoreLines = false;
            bool applyOutput = true;
            using (StreamReader myStreamReader = new StreamReader(inputStream))
            {
                while ((line = myStreamReader.ReadLine()) != null)
                {
                    lineCount++;
                    // Tokens are replaced before the text after '#' is cut off, so a replacement
                    // value containing '#' also shortens the line.
                    line = streamSettings.ReplaceTemplateTokens(line);
                    line = line.Split('#')[0];
                    // ignoreLines means "inside an %ifdef block"; applyOutput decides whether
                    // lines are kept. The %ifdef check below runs only outside a block, so blocks
                    // do not nest, and each %else flips the current choice.
                    if (ignoreLines)
                    {
                        if (line.StartsWith("%else"))
                        {
                            applyOutput = !applyOutput;
                            continue;
                        }
                        else if (line.StartsWith("%endif"))
                        {
                            ignoreLines = false;
                            applyOutput = true;
                            continue;
                        }
                    }
                    else 
                    {
                        if (line.StartsWith("%ifdef"))
                        {
                            ignoreLines = true;
                            // Kept only for the error raised when the file ends inside a block.
                            ifdefcount = lineCount;
                            // The macro name is the second space-separated word, so a bare %ifdef
                            // with no name throws IndexOutOfRangeException.
                            if (streamSettings.MacroFind(line.Split(' ')[1]))
                            {
                                applyOutput = true;
                            }
                            else
                            {
                                applyOutput = false;
                            }
                            continue;
                        }
                    }

                    // STREAM and RETURN are matched case-insensitively at the very start of the
                    // line, so indentation hides them; lines outside a STREAM–RETURN pair are
                    // dropped.
                    if (applyOutput && !String.IsNullOrEmpty(line.Trim()))
                    {
                        if (line.StartsWith("return", StringComparison.OrdinalIgnoreCase))
                        {
                            listOfLines.Add(line);
                            // The RETURN line joins the group before the container is built, so
                            // every assembled stream ends with it.
                            ProcStreams.Add(new StreamContainer(spiRegs, listOfLines));
                            foundStream = 0;
                        }
                        else if (line.StartsWith("stream", StringComparison.OrdinalIgnoreCase))
                        {
                            foundStream = 1;
                            // A second STREAM line before a RETURN discards the lines gathered so
                            // far.
                            listOfLines = new List<string>() { };
                            listOfLines.Add(line);
                        }
                        else if (foundStream == 1)
                        {              
                            listOfLines.Add(line);
                        }

                    }
                }
            }

            // End of file was reached while still inside an %ifdef block.
            if(ignoreLines == true) 
            {
                throw new InvalidOperationException("Could not find %endif for %ifdef on line: " + ifdefcount);
            }

            // The image is built only after all streams are parsed, because the jump table needs
            // every instruction and data size.
            GenerateStreamBinary(finalImageHeader);
            Processed = true;
        }


        /// <summary>
        /// Expects the header written by GenerateStreamBinary at index 0, with no prepended header.
        /// finalImageCorrection is subtracted along with the base when turning jump table addresses
        /// into indices.
        /// </summary>
        public void DisassembleStreamImageFile(byte[] processorBinaryImage, Dictionary<UInt16, List<string>> spiRegs, UInt16 finalImageCorrection)
        {
            UInt32 streamBinaryBase = 0;
            UInt32 jumpTableAddr = 0;
            byte numOfStreams = 0;
            UInt16 imageSize = 0;
            // Header: base (4 bytes), jump table address (4), stream count and callback count (1
            // each), image size (2) and version (4), in BitConverter's byte order.
            UInt32 fileHeaderSize = 16;
            int dataStreamIndex = 0;

            if (processorBinaryImage.Length < fileHeaderSize)
            {
                throw new System.IO.InvalidDataException("Stream binary image is not the correct size (can not read file header)");
            }

            streamBinaryBase = BitConverter.ToUInt32(processorBinaryImage, dataStreamIndex);
            dataStreamIndex += 4;
            jumpTableAddr = BitConverter.ToUInt32(processorBinaryImage, dataStreamIndex);
            dataStreamIndex += 4;
            // Reads two bytes as a char and keeps the low byte; on a little-endian machine that is
            // the stream count, and the high byte is the callback count.
            numOfStreams = (byte)BitConverter.ToChar(processorBinaryImage, dataStreamIndex);
            dataStreamIndex += 2;
            imageSize = BitConverter.ToUInt16(processorBinaryImage, dataStreamIndex);
            dataStreamIndex += 2;

            Console.WriteLine("Stream binary base Address: " + streamBinaryBase.ToString("X"));
            Console.WriteLine("Jump Table Address: " + jumpTableAddr.ToString("X"));
            Console.WriteLine("Number of Streams in Jump Table: " + numOfStreams.ToString());
            Console.WriteLine("Image Size: " + imageSize.ToString() +" bytes");
         

            List<byte> processorList = new List<byte>(processorBinaryImage);

            UInt32 streamInstrAddr = 0;
            UInt32 streamDataAddr = 0;
            UInt32 streamInstrIndex = 0;
            UInt32 streamDataIndex = 0;
           
            for (byte i = 0; i < numOfStreams; i++)
            {
                // Slots start right after the 16-byte header at eight bytes each (instruction
                // address, then data address), and each address is assembled here low byte first.
                int streamJumpTableIndex = (int)((i * 8) + fileHeaderSize);
                streamInstrAddr = processorList[streamJumpTableIndex] | (UInt32)processorList[streamJumpTableIndex + 1] << 8
                            | (UInt32)processorList[streamJumpTableIndex + 2] << 16 | (UInt32)processorList[streamJumpTableIndex + 3] << 24;

                streamDataAddr = processorList[streamJumpTableIndex + 4] | (UInt32)processorList[streamJumpTableIndex + 5] << 8
                            | (UInt32)processorList[streamJumpTableIndex + 6] << 16 | (UInt32)processorList[streamJumpTableIndex + 7] << 24;

                // All-zero slots are those GenerateStreamBinary left empty because no stream had
                // that id.
                if (streamInstrAddr == 0 && streamDataAddr == 0)
                { 
                    continue; 
                }

                // Converts an address to an image index: for example, base 0x1000, correction 0
                // and address 0x1020 give index 0x20. The slot number i becomes the StreamId.
                streamInstrIndex = streamInstrAddr - (streamBinaryBase + finalImageCorrection);
                streamDataIndex = streamDataAddr - (streamBinaryBase + finalImageCorrection);

                StreamContainer stream = new StreamContainer();
                stream.Disassemble(spiRegs, i, processorBinaryImage, streamInstrIndex, streamDataIndex, SliceIdentifier);
                                  

                ProcStreams.Add(stream);

                Console.WriteLine("StreamId: " + i + " Stream Inst addr: " + streamInstrAddr.ToString("X") + " Index: " + streamInstrIndex);
            }
        }

        public override string ToString()
        {
            StringBuilder streamsProcString = new StringBuilder();
            for (int i = 0; i < ProcStreams.Count; i++)
            {
                streamsProcString.Append(ProcStreams[i].ToString());
            }

            return streamsProcString.ToString();
        }

        /// <summary>
        /// MSB-first CRC-32 with polynomial 0x04C11DB7, zero initial value and no final XOR. Each
        /// byte is shifted into the low end of the register, while the byte pushed out of the top
        /// is reduced by the polynomial over eight bit steps and XORed back. The register therefore
        /// holds the remainder of the data so far, and four trailing zero bytes make the result the
        /// remainder of the message times x^32.
        /// </summary>
        private UInt32 Crc32(byte[] streamImage)
        {
            UInt32 crc = 0x0;
            UInt32 xorBit = 0x0;
            const UInt32 polynomial = 0x4C11DB7;

            for (Int32 i = 0; i < streamImage.Length; i++)
            {
                xorBit = crc & 0xFF000000;
                crc = (crc << 8) | streamImage[i];

                for (int j = 0; j < 8; j++)
                {

                    UInt32 msb = (xorBit & 0x80000000);
                    xorBit = xorBit << 1;
                    if (msb > 0)
                    {
                        xorBit = xorBit ^ polynomial;
                    }
                }
                crc = crc ^ xorBit;
            }
            return crc;
        }

        /// <summary>
        /// Rebuilds ProcessorImage from ProcStreams in this order: optional prepended header,
        /// 16-byte header, a jump table of NumOfStreams slots, every stream's instruction bytes,
        /// every stream's data bytes, 0xFF filler, then the CRC32.
        /// </summary>
        private void GenerateStreamBinary(byte [] finalImageHeader)
        {
            // Kept as UInt16, matching SizeInBytes and the 2-byte size field in the header.
            UInt16 imageByteSize = (UInt16)ProcessorImage.Length;
            List<Byte> processorOutFileList = new List<Byte>(imageByteSize);
            byte imageCallBackNum = 0;
            byte imageNumStreams = NumOfStreams;
            // Two words per slot, instruction address then data address; slots that no stream
            // fills stay zero.
            UInt32[] streamOffsets = new UInt32[(imageNumStreams * 2)];

            UInt32 jumpTableOffset = 16;

            JumpTableAddr = StreamBinaryBase + jumpTableOffset;

            if (finalImageHeader != null)
            {
                processorOutFileList.AddRange(finalImageHeader);
                // Example: base 0x1000 with a 4-byte prepended header gives 0x1014, which is also
                // the table's index 0x14 plus the base.
                JumpTableAddr += (UInt32)finalImageHeader.Length;
            }
            
            // Instruction bytes start right after the table; for example, 0x1010 + 2 slots * 8 =
            // 0x1020 with no prepended header.
            UInt32 proessorStreamsInstOffset = JumpTableAddr + (UInt32)(imageNumStreams * 8);

            processorOutFileList.AddRange(BitConverter.GetBytes(StreamBinaryBase));
            processorOutFileList.AddRange(BitConverter.GetBytes(JumpTableAddr));
            processorOutFileList.Add(imageNumStreams);
            processorOutFileList.Add(imageCallBackNum);
            processorOutFileList.AddRange(BitConverter.GetBytes(imageByteSize));
            // The header is now complete at 16 bytes, with the callback count always zero.
            processorOutFileList.AddRange(BitConverter.GetBytes(Version));
            

            UInt32 instOffset = 0;
            UInt32 dataOffsetTotal = 0;
            for (int i = 0; i < ProcStreams.Count; i++)
            {
                // An id at or past NumOfStreams would index outside streamOffsets, so it is
                // rejected before use; with a repeated id, the later stream's addresses overwrite
                // the earlier stream's slot.
                if (ProcStreams[i].StreamId >= NumOfStreams)
                {
                    throw new Exception("In one of the " + SliceIdentifier + " processors, stream " + ProcStreams[i].StreamId 
                        + " is out of range. Only " + NumOfStreams + " streams allowed.");
                }

                // Instruction blocks are packed in list order: streams with 8 and 4 instruction
                // bytes starting at 0x1020 get 0x1020 and 0x1028, which leaves instOffset at 12.
                streamOffsets[ProcStreams[i].StreamId * 2] = proessorStreamsInstOffset + instOffset; //Proccessor Stream offsets
                instOffset += (UInt32)ProcStreams[i].InstructionMem.Count;
            }

            for (int i = 0; i < ProcStreams.Count; i++)
            {
                // Data blocks start after all instruction bytes, so in the same example the first
                // data address is 0x1020 + 12 = 0x102C.
                streamOffsets[ProcStreams[i].StreamId * 2 + 1] = proessorStreamsInstOffset + instOffset + dataOffsetTotal; //Proccessor Stream offsets
                dataOffsetTotal += (UInt32)ProcStreams[i].DataMem.Count;
            }

            for (int i = 0; i < streamOffsets.Length; i++)
            {
                processorOutFileList.AddRange(BitConverter.GetBytes(streamOffsets[i]));
            }

            //Check if there is enough room left in the image for all the instructions and data + 4 bytes for the CRC32. 
            if ((imageByteSize - processorOutFileList.Count) < (instOffset + dataOffsetTotal + 4))
            {
                Console.WriteLine("ERROR : NOT ENOUGH SPACE LEFT IN IMAGE TO HOLD STREAMS INFO \n");
                Console.WriteLine("Bytes Remaining = " + (imageByteSize - processorOutFileList.Count));
                Console.WriteLine("Bytes Needed = " + (instOffset + dataOffsetTotal + 4));

                throw new System.InsufficientMemoryException("Stream image size is too small to fit all streams in ARM memory");
            }

            for (int i = 0; i < ProcStreams.Count; i++)
            {
                processorOutFileList.AddRange(ProcStreams[i].InstructionMem);
            }

            for (int i = 0; i < ProcStreams.Count; i++)
            {
                processorOutFileList.AddRange(ProcStreams[i].DataMem);
            }

            //after all streams have been wrote to the list, fill any remaining space with 0xFF
            int remainingSpace = imageByteSize - processorOutFileList.Count - 4;
            
            // The space check above keeps this count non-negative, so the list ends exactly four
            // bytes short of imageByteSize.
            for (int i = 0; i < remainingSpace; i++)
            {
                processorOutFileList.Add(0xFF);
            }

            processorOutFileList.AddRange(new byte[4]); //add blank bytes at the end to fix the length of the Crc32 later.

            // The CRC covers the whole image, including the four zero placeholder bytes, and is
            // then written over them low byte first.
            UInt32 crc32 = Crc32(processorOutFileList.ToArray());
            
            processorOutFileList[imageByteSize - 4] = (Byte)(crc32);
            processorOutFileList[imageByteSize - 3] = (Byte)(crc32 >> 8);
            processorOutFileList[imageByteSize - 2] = (Byte)(crc32 >> 16);
            processorOutFileList[imageByteSize - 1] = (Byte)(crc32 >> 24);

            ProcessorImage = processorOutFileList.ToArray();
        }
    }
}
