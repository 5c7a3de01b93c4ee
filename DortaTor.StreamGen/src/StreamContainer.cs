/*
 * Converts one stream between text lines and two byte blocks: InstructionMem holds one opcode byte
 * per instruction and DataMem the operand bytes, both padded with zeros to a multiple of four. The
 * text constructor builds each StreamInstruction from a line, while Disassemble rebuilds
 * instructions from an image by reading opcodes from the instruction offset and passing a running
 * data index by ref. LoopInfo links an LDLC instruction to the next LOOP instruction. When
 * assembling, it appends LoopCount further copies of the loop body's data; when disassembling, it
 * reports their size so the data index can skip them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DortaTor.StreamGen
{
    public class LoopInfo
    {
        public LoopInfo(UInt16 loopCount, UInt16 startInstrIndex)
        {
            LoopCount = loopCount;
            StartInstrIndex = startInstrIndex;
            NumDataBytes = 0;
        }

        public UInt16 LoopCount
        {
            get;
            set;
        }

        public UInt16 StartInstrIndex
        {
            get;
            set;
        }

        public UInt16 NumDataBytes
        {
            get;
            set;
        }

        /// <summary>
        /// Sums the data lengths of instructions from StartInstrIndex up to the first LOOP and
        /// returns the sum times LoopCount; for example, 2 bytes per pass with LoopCount 3 gives 6.
        /// The LOOP test comes before the last-instruction test, so a LOOP in the final position is
        /// accepted.
        /// </summary>
        public UInt16 GetLoopedDataMemNumBytes(StreamContainer stream)
        {
            for (int i = StartInstrIndex; i < stream.Instructions.Count; i++)
            {
                if (stream.Instructions[i].InstructionString.StartsWith("LOOP", StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
                if (i == stream.Instructions.Count - 1)
                {
                    throw new InvalidOperationException("Error: Reached last instruction with LDLC but no LOOP or LOOPI command");
                }

                if (stream.Instructions[i].Data != null)
                {
                    this.NumDataBytes += (UInt16)stream.Instructions[i].Data.Length;
                }
            }
            return (UInt16)(NumDataBytes * LoopCount);
        }

        /// <summary>
        /// Called right after the LOOP instruction is added, so the scan stops at it. Each body
        /// instruction's data was already added once when it was read, and LoopCount more copies
        /// follow here: 2 body bytes with LoopCount 3 add 6 bytes.
        /// </summary>
        public void AddLoopedDataMem(StreamContainer stream)
        {
            List<byte> loopedData = new List<byte>();

            for (int i = this.StartInstrIndex; i < stream.Instructions.Count; i++)
            {
                if (stream.Instructions[i].InstructionString.StartsWith("LOOP", StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
                if (i == stream.Instructions.Count - 1)
                {
                    throw new InvalidOperationException("Error: Reached last instruction with LDLC but no LOOP or LOOPI command");
                }

                if (stream.Instructions[i].Data != null)
                {
                    this.NumDataBytes += (UInt16)stream.Instructions[i].Data.Length;
                    loopedData.AddRange(stream.Instructions[i].Data);
                }
            }


            for (int loopIndex = 0; loopIndex < this.LoopCount; loopIndex++)
            {
                stream.DataMem.AddRange(loopedData);

            }
        }
    }

    public class StreamContainer
    {
        public List<StreamInstruction> Instructions = new List<StreamInstruction>();
        public Byte StreamId;
        public List<Byte> InstructionMem = new List<Byte>();
        public List<Byte> DataMem = new List<Byte>();
        /// <summary>
        /// Set by the most recent LDLC and used by the next LOOP.
        /// </summary>
        private LoopInfo loopInfo;
        public StreamContainer()
        {
            
        }

        public StreamContainer(Dictionary<string, UInt16> spiRegs, List<string> listOfLines)
        {
            foreach (string line in listOfLines)
            {
                StreamInstruction instruction = new StreamInstruction(spiRegs, line);

                // The STREAM line only supplies StreamId and adds no instruction or bytes.
                if (line.StartsWith("stream", StringComparison.OrdinalIgnoreCase))
                {
                    this.StreamId = instruction.StreamId;
                }
                else
                {
                    Instructions.Add(instruction);
                    InstructionMem.Add(instruction.Opcode);
                    if (instruction.Data != null)
                    {
                        DataMem.AddRange(instruction.Data);
                    }

                    if (instruction.InstructionString.StartsWith("LDLC", StringComparison.OrdinalIgnoreCase))
                    {
                        // The loop count is the first two operand bytes, low byte first; for
                        // example, {0x03, 0x00} gives 3.
                        UInt16 loopCount = (UInt16)((instruction.Data[1] << 8) | instruction.Data[0]);
                        // Instructions.Count after the Add is the index of the instruction
                        // following LDLC, where the loop body starts.
                        this.loopInfo = new LoopInfo(loopCount, (UInt16)Instructions.Count);
                    }

                    if (instruction.InstructionString.StartsWith("LOOP", StringComparison.OrdinalIgnoreCase))
                    {
                        this.loopInfo.AddLoopedDataMem(this);
                    }
                }
            }

            // Pads to a multiple of four, so 5 bytes get 3 zeros to make 8. Processor sums these
            // padded lengths, so blocks sit at four-byte spacing from the start of their region.
            var remainder = InstructionMem.Count % 4;
            if (remainder > 0)
            {
                for (int i = 0; i < (4 - remainder); i++)
                {
                    InstructionMem.Add((Byte)0);
                }
            }

            remainder = DataMem.Count % 4;
            if (remainder > 0)
            {
                for (int i = 0; i < (4 - remainder); i++)
                {
                    DataMem.Add((Byte)0);
                }
            }
        }

        /// <summary>
        /// Decodes one stream with opcodes from instrOffset and operands from dataOffset.
        /// dataMemIndex is passed by ref so each StreamInstruction can move it past the operands it
        /// reads.
        /// </summary>
        public void Disassemble(Dictionary<UInt16, List<string>> spiRegs, Byte streamId, Byte[] streamImage, UInt32 instrOffset, UInt32 dataOffset, string sliceIdentifier)
        {
            StreamId = streamId;

            UInt32 dataMemIndex = dataOffset;


            // Scanning stops at the 0xC6 byte or at dataOffset, whichever comes first.
            for (UInt32 i = instrOffset; i < dataOffset; i++)
            {
                StreamInstruction instruction = new StreamInstruction(spiRegs, streamImage, i, ref dataMemIndex, sliceIdentifier);
                Instructions.Add(instruction);
                InstructionMem.Add(instruction.Opcode);

                if (instruction.Data != null)
                {
                    DataMem.AddRange(instruction.Data);
                }

                if (instruction.InstructionString.StartsWith("LDLC", StringComparison.OrdinalIgnoreCase))
                {
                    UInt16 loopCount = (UInt16)((instruction.Data[1] << 8) | instruction.Data[0]);
                    this.loopInfo = new LoopInfo(loopCount, (UInt16)Instructions.Count);
                }

                if (instruction.InstructionString.StartsWith("LOOP", StringComparison.OrdinalIgnoreCase))
                {
                    // The data for the repeated passes follows the first copy in the image, so the
                    // index jumps over LoopCount times the body's data size.
                    UInt16 loopedDataByteAmount = this.loopInfo.GetLoopedDataMemNumBytes(this);
                    dataMemIndex += loopedDataByteAmount;
                }

                if (streamImage[i] == 0xC6) //return function for end of stream
                {
                    break;
                }
            }



            var remainder = InstructionMem.Count % 4;
            if (remainder > 0)
            {
                for (int i = 0; i < (4 - remainder); i++)
                {
                    InstructionMem.Add((Byte)0);
                }
            }

            remainder = DataMem.Count % 4;
            if (remainder > 0)
            {
                for (int i = 0; i < (4 - remainder); i++)
                {
                    DataMem.Add((Byte)0);
                }
            }
        }



        /// <summary>
        /// Writes a STREAM line with the id in hex, one line per instruction string and a blank
        /// line, the same grouping AssembleStreamProcessorFile reads.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            string hashtag = string.Empty;
            sb.AppendLine("STREAM " + StreamId.ToString("X") + hashtag);

            for (int i = 0; i < Instructions.Count; i++)
            {
                sb.AppendLine(Instructions[i].InstructionString);
            }

            sb.AppendLine(string.Empty);
            return sb.ToString();
        }
    }
}
