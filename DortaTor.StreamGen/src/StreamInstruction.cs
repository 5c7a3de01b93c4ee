/*
 * Converts stream-processor instructions between text and binary form, where each instruction is
 * one opcode byte followed by zero to four operand bytes. The text constructor hands a line to
 * ParseInstruction. That method picks the opcode from the mnemonic, uses GetProcReg to fold
 * register numbers R0–R7 into the opcode's low bits, and stores immediates and SPI register
 * addresses low byte first in Data. The image constructor works the other way: it reads the opcode
 * at instrAddr, reads the operands from a separate cursor dataAddr that it advances, and rebuilds
 * a text form with register names looked up through SpiRegs. Both directions rely on the same bit
 * layouts, so a change to one opcode has to be made in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.StreamGen
{
    /// <summary>
    /// Holds one instruction, either encoded from text or decoded from an image. A text line that
    /// names a stream sets only StreamId and no opcode.
    /// </summary>
    public class StreamInstruction
    {
        /// <summary>
        /// Opcode byte. For register forms the low three bits carry a register index, e.g. 0x4B =
        /// 0x48 | 3 selects R3. For WRAD, bits 5–3 carry a second index.
        /// </summary>
        public byte Opcode;
        /// <summary>
        /// Operand bytes in the order they sit in the image, with 16-bit values stored low byte
        /// first, so 0x1234 becomes 34 12. It is null for opcodes that have no operands.
        /// </summary>
        public byte[] Data;

        /// <summary>
        /// Stream number parsed as hex from a "stream" line; no other path in this class writes it.
        /// </summary>
        public byte StreamId;
        /// <summary>
        /// Either the caller's line exactly as given, when parsing, or the rebuilt mnemonic, when
        /// disassembling. It starts empty rather than null.
        /// </summary>
        public string InstructionString = string.Empty;

        /// <summary>
        /// Builds an instruction from one assembly line, resolving SPI register names to 16-bit
        /// addresses through spiRegs. Throws ArgumentException for an unknown mnemonic, a bad
        /// register name or a bad hex operand.
        /// </summary>
        public StreamInstruction(Dictionary<string, ushort> spiRegs, string instructionString)
        {
            // All the work happens in ParseInstruction; StreamId stays 0 unless the line is a
            // stream line.
            ParseInstruction(spiRegs, instructionString);
        }

        /// <summary>
        /// Disassembles the opcode at streamImage[instrAddr]. Operands are not read right after the
        /// opcode but from dataAddr, which advances by the operand count (0–4), so the next call
        /// continues where this one stopped. instrAddr is only read, and the caller must advance
        /// it. Opcodes 0xD2–0xD7 and 0xE0–0xFF match no branch and throw ArgumentException. Reading
        /// past the end of the image throws IndexOutOfRangeException.
        /// </summary>
        public StreamInstruction(Dictionary<UInt16, List<string>> spiRegs, byte[] streamImage, uint instrAddr, ref uint dataAddr, string sliceIdentifier)
        {
            // The opcode alone decides how many operand bytes are consumed below.
            Opcode = streamImage[instrAddr];

            // WR takes three operands: the SPI register address (low byte, then high byte), then
            // the byte value.
            if (Opcode == 0xc0)
            {
                Data = new byte[3];
                // Operand bytes are consumed strictly in sequence from dataAddr, so the order of
                // these reads is the encoded layout.
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                Data[2] = streamImage[dataAddr++];
                // Rebuilds the little-endian address, e.g. Data = {34, 12} gives 0x1234, then maps
                // it to a register name for the given slice.
                UInt16 spiRegAddr = (UInt16)((Data[1] << 8) | Data[0]);
                string spiRegName = SpiRegs.GetSpiRegName(spiRegs, spiRegAddr, sliceIdentifier);
                InstructionString = "WR " + spiRegName + " " + Data[2].ToString("X2");
            }
            else if ((Opcode & 0xf8) == 0x40)
            {
                // Mask 0xF8 keeps the top five bits, so every opcode from 0x40 to 0x47 lands here
                // with the register in the low three bits. One immediate byte follows.
                Data = new byte[1];
                Data[0] = streamImage[dataAddr++];
                // The immediate prints in hex without padding, which the hex parse in
                // ParseInstruction reads back.
                InstructionString = "WRD R" + (Opcode & 0x07) + " " + Data[0].ToString("X");
            }
            else if ((Opcode & 0xf8) == 0x48)
            {
                // WRA covers 0x48–0x4F: a register index in the low bits plus a two-byte SPI
                // register address.
                Data = new byte[2];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                UInt16 spiRegAddr = (UInt16)((Data[1] << 8) | Data[0]);
                string spiRegName = SpiRegs.GetSpiRegName(spiRegs, spiRegAddr, sliceIdentifier);
                InstructionString = "WRA R" + (Opcode & 0x07) + " " + spiRegName;
            }
            else if ((Opcode & 0xc0) == 0x00)
            {
                // Any opcode from 0x00 to 0x3F is WRAD. Bits 5–3 hold the first register and bits
                // 2–0 the second, so 0x1A decodes as WRAD R3 R2. This test cannot match 0x40 or
                // above, so it does not overlap the branches before it.
                Data = null;
                InstructionString = "WRAD R" + ((Opcode >> 3) & 0x7) + " R" + (Opcode & 0x07);
            }
            else if (Opcode == 0xc1)
            {
                // WRMASK takes the register address plus two bytes, printed in the order they are
                // stored, each padded to two digits.
                Data = new byte[4];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                Data[2] = streamImage[dataAddr++];
                Data[3] = streamImage[dataAddr++];
                UInt16 spiRegAddr = (UInt16)((Data[1] << 8) | Data[0]);
                string spiRegName = SpiRegs.GetSpiRegName(spiRegs, spiRegAddr, sliceIdentifier);
                InstructionString = "WRMASK " + spiRegName + " " + Data[2].ToString("X2") + " " + Data[3].ToString("X2");
            }
            else if (Opcode == 0xc2)
            {
                // RDWAIT uses the same four-byte layout as WRMASK, but its two trailing bytes
                // print without zero padding.
                Data = new byte[4];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                Data[2] = streamImage[dataAddr++];
                Data[3] = streamImage[dataAddr++];
                UInt16 spiRegAddr = (UInt16)((Data[1] << 8) | Data[0]);
                string spiRegName = SpiRegs.GetSpiRegName(spiRegs, spiRegAddr, sliceIdentifier);
                InstructionString = "RDWAIT " + spiRegName + " " + Data[2].ToString("X") + " " + Data[3].ToString("X");
            }
            else if ((Opcode & 0xf8) == 0x98)
            {
                // RD covers 0x98–0x9F: a register index in the low bits and a two-byte SPI
                // address.
                Data = new byte[2];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                UInt16 spiRegAddr = (UInt16)((Data[1] << 8) | Data[0]);
                string spiRegName = SpiRegs.GetSpiRegName(spiRegs, spiRegAddr, sliceIdentifier);
                InstructionString = "RD R" + (Opcode & 0x07) + " " + spiRegName;
            }
            else if ((Opcode & 0xf8) == 0xd8)
            {
                // RD0 reads no operand bytes, so dataAddr does not move.
                InstructionString = "RD0 R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0x80)
            {
                // AND, OR, XOR, ADD, SUB and MUL below share one shape. R0 is implied, and only
                // the second register sits in the low three bits, so 0x83 prints as AND R0 R3.
                Data = null;
                InstructionString = "AND R0 R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0x88)
            {
                Data = null;
                InstructionString = "OR R0 R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0x90)
            {
                Data = null;
                InstructionString = "XOR R0 R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0x68)
            {
                Data = null;
                InstructionString = "ADD R0 R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0x70)
            {
                Data = null;
                InstructionString = "SUB R0 R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0x78)
            {
                Data = null;
                InstructionString = "MUL R0 R" + (Opcode & 0x07);
            }
            else if (Opcode == 0xc7)
            {
                // NEG has one fixed opcode with R0 implied and no register bits.
                Data = null;
                InstructionString = "NEG R0";
            }
            else if ((Opcode & 0xf8) == 0xa0)
            {
                // 0xA0–0xA7 copy a register into R0, and 0xA8–0xAF copy R0 into a register. The
                // text "R0 = R3" tokenizes back through ParseInstruction to 0xA3.
                Data = null;
                InstructionString = "R0" + " " + "= R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0xa8)
            {
                Data = null;
                InstructionString = "R" + (Opcode & 0x07) + " " + "= R0";
            }
            else if (Opcode == 0xc8)
            {
                // SHIFT reads one operand byte and prints it in hex.
                Data = new byte[1];
                Data[0] = streamImage[dataAddr++];
                InstructionString = "SHIFT R0" + " " + Data[0].ToString("X");
            }
            else if ((Opcode & 0xf8) == 0x50)
            {
                Data = new byte[2];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                // LD holds a 16-bit immediate rebuilt from the low byte, then the high byte.
                // Opcode 0x50 followed by 00 01 prints LD R0 100.
                UInt16 data = (UInt16)((Data[1] << 8) | Data[0]);
                InstructionString = "LD R" + (Opcode & 0x07) + " " + data.ToString("X");
            }
            else if (Opcode == 0xc3)
            {
                Data = new byte[2];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                UInt16 data = (UInt16)((Data[1] << 8) | Data[0]);
                // LDLC holds a 16-bit immediate only, with no register field.
                InstructionString = "LDLC " + data.ToString("X");
            }
            else if ((Opcode & 0xf8) == 0xb0)
            {
                Data = null;
                // LOOP takes a register in the low bits. LOOPI below uses the same three bits as a
                // literal 0–7 instead.
                InstructionString = "LOOP R" + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0xb8)
            {
                Data = null;
                InstructionString = "LOOPI " + (Opcode & 0x07);
            }
            else if ((Opcode & 0xf8) == 0x58)
            {
                Data = null;
                // INC (0x58–0x5F) and DEC (0x60–0x67) carry only a register index and read no
                // operands.
                InstructionString = "INC R" + (Opcode & 0x07);
            }

            else if ((Opcode & 0xf8) == 0x60)
            {
                Data = null;
                InstructionString = "DEC R" + (Opcode & 0x07);
            }
            else if (Opcode == 0xc4)
            {
                Data = new byte[1];
                Data[0] = streamImage[dataAddr++];
                // CALL and CONDCALL each carry one byte, printed in hex.
                InstructionString = "CALL " + Data[0].ToString("X");
            }
            else if (Opcode == 0xc5)
            {
                Data = new byte[1];
                Data[0] = streamImage[dataAddr++];
                InstructionString = "CONDCALL " + Data[0].ToString("X");
            }
            else if (Opcode == 0xc6)
            {
                Data = null;
                // RETURN has no operands.
                InstructionString = "RETURN";
            }
            else if (Opcode == 0xc9)
            {
                Data = new byte[4];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                Data[2] = streamImage[dataAddr++];
                Data[3] = streamImage[dataAddr++];
                // The four CHECK opcodes (0xC9–0xCC) each carry two little-endian 16-bit values,
                // Data[0..1] and Data[2..3], printed in that order.
                UInt16 data0 = (UInt16)((Data[1] << 8) | Data[0]);
                UInt16 data1 = (UInt16)((Data[3] << 8) | Data[2]);
                InstructionString = "CHECKEQ " + data0.ToString("X") + " " + data1.ToString("X");
            }
            else if (Opcode == 0xca)
            {
                Data = new byte[4];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                Data[2] = streamImage[dataAddr++];
                Data[3] = streamImage[dataAddr++];
                UInt16 data0 = (UInt16)((Data[1] << 8) | Data[0]);
                UInt16 data1 = (UInt16)((Data[3] << 8) | Data[2]);
                InstructionString = "CHECKNEQ " + data0.ToString("X") + " " + data1.ToString("X");
            }
            else if (Opcode == 0xcb)
            {
                Data = new byte[4];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                Data[2] = streamImage[dataAddr++];
                Data[3] = streamImage[dataAddr++];
                UInt16 data0 = (UInt16)((Data[1] << 8) | Data[0]);
                UInt16 data1 = (UInt16)((Data[3] << 8) | Data[2]);
                InstructionString = "CHECKLT " + data0.ToString("X") + " " + data1.ToString("X");
            }
            else if (Opcode == 0xcc)
            {
                Data = new byte[4];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                Data[2] = streamImage[dataAddr++];
                Data[3] = streamImage[dataAddr++];
                UInt16 data0 = (UInt16)((Data[1] << 8) | Data[0]);
                UInt16 data1 = (UInt16)((Data[3] << 8) | Data[2]);
                InstructionString = "CHECKGT " + data0.ToString("X") + " " + data1.ToString("X");
            }
            else if (Opcode == 0xcd)
            {
                Data = new byte[2];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                UInt16 data = (UInt16)((Data[1] << 8) | Data[0]);
                // WAIT holds one 16-bit value. Format X2 pads to at least two hex digits, so 5
                // prints as 05 while 0x1234 prints in full.
                InstructionString = "WAIT " + data.ToString("X2");
            }
            else if (Opcode == 0xce)
            {
                Data = new byte[2];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                UInt16 data = (UInt16)((Data[1] << 8) | Data[0]);
                // TIMEOUT holds one 16-bit value, printed without padding.
                InstructionString = "TIMEOUT " + data.ToString("X");
            }
            else if (Opcode == 0xcf)
            {
                Data = new byte[1];
                Data[0] = streamImage[dataAddr++];
                byte data = Data[0];
                // INTERRUPT holds one byte, printed as two hex digits.
                InstructionString = "INTERRUPT " + data.ToString("X2");
            }
            else if (Opcode == 0xd0)
            {
                Data = new byte[2];
                Data[0] = streamImage[dataAddr++];
                Data[1] = streamImage[dataAddr++];
                // SEMLOCK holds two separate bytes that are never combined into a 16-bit value.
                InstructionString = "SEMLOCK" + " " + Data[0].ToString("X") + " " + Data[1].ToString("X");
            }
            else if (Opcode == 0xd1)
            {
                Data = new byte[1];
                Data[0] = streamImage[dataAddr++];
                // SEMUNLOCK holds one byte, printed as two hex digits.
                InstructionString = "SEMUNLOCK" + " " + Data[0].ToString("X2");
            }
            else
                throw new ArgumentException("Cannot disasemble: unknown opcode: 0x" + Opcode.ToString("X"));
        }

        /// <summary>
        /// Maps r0–r7, in any letter case, to 0–7 for the opcode's low bits. Anything else, such as
        /// r8 or a bare number, throws ArgumentException.
        /// </summary>
        private static byte GetProcReg(string procRegString)
        {
            if (procRegString.Equals("r0", StringComparison.OrdinalIgnoreCase))
                return 0x0;
            else if (procRegString.Equals("r1", StringComparison.OrdinalIgnoreCase))
                return 0x1;
            else if (procRegString.Equals("r2", StringComparison.OrdinalIgnoreCase))
                return 0x2;
            else if (procRegString.Equals("r3", StringComparison.OrdinalIgnoreCase))
                return 0x3;
            else if (procRegString.Equals("r4", StringComparison.OrdinalIgnoreCase))
                return 0x4;
            else if (procRegString.Equals("r5", StringComparison.OrdinalIgnoreCase))
                return 0x5;
            else if (procRegString.Equals("r6", StringComparison.OrdinalIgnoreCase))
                return 0x6;
            else if (procRegString.Equals("r7", StringComparison.OrdinalIgnoreCase))
                return 0x7;
            else
                throw new ArgumentException("Could not interpret Stream Processor R0-R7 register: " + procRegString);
        }

        /// <summary>
        /// Encodes one line by testing the first token, ignoring case, against a fixed chain of
        /// mnemonics; the first branch that matches sets Opcode and Data. A missing operand token
        /// throws ArgumentOutOfRangeException from the list index rather than ArgumentException.
        /// Extra trailing tokens are ignored.
        /// </summary>
        void ParseInstruction(Dictionary<string, ushort> spiRegs, string instructionString)
        {
            // Stored as written, before tokenizing, so case and spacing are kept.
            InstructionString = instructionString;

            // Splitting on both space and tab produces empty tokens where separators repeat, e.g.
            // "WR  REG 1" gives an empty string between WR and REG.
            List<string> tokens = instructionString.Split(new[] { ' ', '\t' }).ToList();
            // Walking from the end removes empty or whitespace tokens without skipping any,
            // leaving tokens[0] as the mnemonic. A blank line leaves no tokens, and tokens[0] then
            // throws ArgumentOutOfRangeException.
            for (int i = tokens.Count - 1; i >= 0; i--)
                if (string.IsNullOrWhiteSpace(tokens[i]))
                    tokens.Remove(tokens[i]);

            // A stream line records only the hex stream number; Opcode and Data keep their
            // defaults of 0 and null.
            if (tokens[0].Equals("stream", StringComparison.OrdinalIgnoreCase))
            {
                if (!byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out StreamId))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("wr", StringComparison.OrdinalIgnoreCase))
            {
                // The SPI register name goes through SpiRegs.GetSpiRegAddr, and the 16-bit result
                // is split low byte first.
                UInt16 spiReg = SpiRegs.GetSpiRegAddr(spiRegs, tokens[1]);

                Opcode = 0xc0;
                Data = new byte[3];
                // Address 0x1234 stores Data[0] = 0x34 and Data[1] = 0x12, the order the
                // disassembling constructor reads back.
                Data[0] = (byte)(spiReg & 0xff);
                Data[1] = (byte)(spiReg >> 8);
                // Immediates are parsed with NumberStyles.HexNumber, so "1F" means 31, a "0x"
                // prefix is rejected, and a value above FF fails the byte parse and throws.
                if (!byte.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out Data[2]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("wrd", StringComparison.OrdinalIgnoreCase))
            {
                // 0x40 | 2 for "wrd r2" gives 0x42.
                Opcode = (byte)(0x40 | GetProcReg(tokens[1])); //0100 0rrr // write register r with direct data
                Data = new byte[1];
                if (!byte.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("wra", StringComparison.OrdinalIgnoreCase))
            {
                // The register goes into the low bits, and the SPI address follows as two bytes.
                Opcode = (byte)(0x48 | GetProcReg(tokens[1])); // 01001rrr
                Data = new byte[2];
                UInt16 spiReg = SpiRegs.GetSpiRegAddr(spiRegs, tokens[2]);
                Data[0] = (byte)(spiReg & 0xff);
                Data[1] = (byte)(spiReg >> 8);
            }
            else if (tokens[0].Equals("wrad", StringComparison.OrdinalIgnoreCase))
            {
                // The first register goes to bits 5–3 and the second to bits 2–0, so "wrad r3 r2"
                // gives (3 << 3) | 2 = 0x1A. Both must be r0–r7, so the result stays within
                // 0x00–0x3F.
                Opcode = (byte)(0x00 | (GetProcReg(tokens[1]) << 3) | GetProcReg(tokens[2])); //00tttrrr
                Data = null;
            }
            else if (tokens[0].Equals("wrmask", StringComparison.OrdinalIgnoreCase))
            {
                UInt16 spiReg = SpiRegs.GetSpiRegAddr(spiRegs, tokens[1]);

                Opcode = 0xc1;
                Data = new byte[4];
                Data[0] = (byte)(spiReg & 0xff);
                Data[1] = (byte)(spiReg >> 8);
                // The two trailing hex bytes are stored in the order written, after the address.
                if (!byte.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out Data[2]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                if (!byte.TryParse(tokens[3], System.Globalization.NumberStyles.HexNumber, null, out Data[3]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("rdwait", StringComparison.OrdinalIgnoreCase))
            {
                UInt16 spiReg = SpiRegs.GetSpiRegAddr(spiRegs, tokens[1]);

                Opcode = 0xc2;
                Data = new byte[4];
                Data[0] = (byte)(spiReg & 0xff);
                Data[1] = (byte)(spiReg >> 8);
                // RDWAIT parses exactly like WRMASK; only the opcode differs.
                if (!byte.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out Data[2]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                if (!byte.TryParse(tokens[3], System.Globalization.NumberStyles.HexNumber, null, out Data[3]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("rd", StringComparison.OrdinalIgnoreCase))
            {
                // The register index is folded into the opcode, and the SPI address follows as two
                // operand bytes.
                Opcode = (byte)(0x98 | GetProcReg(tokens[1]));
                UInt16 spiReg = SpiRegs.GetSpiRegAddr(spiRegs, tokens[2]);
                Data = new byte[2];
                Data[0] = (byte)(spiReg & 0xff);
                Data[1] = (byte)(spiReg >> 8);
            }
            else if (tokens[0].Equals("rd0", StringComparison.OrdinalIgnoreCase))
            {
                // Only the register goes into the opcode; no operand bytes are stored.
                Opcode = (byte)(0xd8 | GetProcReg(tokens[1]));
                Data = null;
            }
            else if (tokens[0].Equals("and", StringComparison.OrdinalIgnoreCase)
                && tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                // These ALU forms need "r0" as the first operand. A line like "and r1 r2" matches
                // none of them and reaches the final throw.
                Opcode = (byte)(0x80 | GetProcReg(tokens[2]));
                Data = null;
            }
            else if (tokens[0].Equals("or", StringComparison.OrdinalIgnoreCase)
                && tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = (byte)(0x88 | GetProcReg(tokens[2]));
                Data = null;
            }
            else if (tokens[0].Equals("xor", StringComparison.OrdinalIgnoreCase)
                && tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = (byte)(0x90 | GetProcReg(tokens[2]));
                Data = null;
            }
            else if (tokens[0].Equals("add", StringComparison.OrdinalIgnoreCase)
                && tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = (byte)(0x68 | GetProcReg(tokens[2]));
                Data = null;
            }
            else if (tokens[0].Equals("sub", StringComparison.OrdinalIgnoreCase)
                && tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = (byte)(0x70 | GetProcReg(tokens[2]));
                Data = null;
            }
            else if (tokens[0].Equals("mul", StringComparison.OrdinalIgnoreCase)
                && tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = (byte)(0x78 | GetProcReg(tokens[2]));
                Data = null;
            }
            else if (tokens[0].Equals("neg", StringComparison.OrdinalIgnoreCase)
                && tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                // NEG needs "r0" as its operand but encodes no register bits.
                Opcode = 0xc7;
                Data = null;
            }
            else if (tokens[0].Equals("r0", StringComparison.OrdinalIgnoreCase))
            {
                // Copying into R0 accepts "r0 = rX" or "r0 rX", so "r0 = r3" gives 0xA3. Because
                // this branch is tested first, a line that starts with r0 never reaches the next
                // branch.
                Data = null;
                if (tokens[1].Equals("="))
                    Opcode = (byte)(0xa0 | GetProcReg(tokens[2]));
                else
                    Opcode = (byte)(0xa0 | GetProcReg(tokens[1]));
            }
            else if (tokens[0].Equals("r0", StringComparison.OrdinalIgnoreCase)
                || tokens[0].Equals("r1", StringComparison.OrdinalIgnoreCase)
                || tokens[0].Equals("r2", StringComparison.OrdinalIgnoreCase)
                || tokens[0].Equals("r3", StringComparison.OrdinalIgnoreCase)
                || tokens[0].Equals("r4", StringComparison.OrdinalIgnoreCase)
                || tokens[0].Equals("r5", StringComparison.OrdinalIgnoreCase)
                || tokens[0].Equals("r6", StringComparison.OrdinalIgnoreCase)
                || tokens[0].Equals("r7", StringComparison.OrdinalIgnoreCase))
            {
                // With r1–r7 on the left, only "rX = r0" or "rX r0" are accepted, so "r5 = r0"
                // gives 0xA8 | 5 = 0xAD. Any other right-hand side throws.
                Data = null;
                if (tokens[1].Equals("=") && tokens[2].Equals("r0", StringComparison.OrdinalIgnoreCase))
                    Opcode = (byte)(0xa8 | GetProcReg(tokens[0]));
                else if (tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
                    Opcode = (byte)(0xa8 | GetProcReg(tokens[0]));
                else
                    throw new ArgumentException("Incorrectly formatted command: " + instructionString);
            }
            else if (tokens[0].Equals("shift", StringComparison.OrdinalIgnoreCase))
            {
                // SHIFT accepts "shift r0 N" or "shift N"; either way only the hex byte N is
                // stored.
                Opcode = 0xc8; //1100 1000
                Data = new byte[1];
                if (tokens[1].Equals("r0", StringComparison.OrdinalIgnoreCase))
                {
                    if (!byte.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                        throw new ArgumentException("Failed to parse instruction: " + instructionString);
                }
                else
                {
                    if (!byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                        throw new ArgumentException("Failed to parse instruction: " + instructionString);
                }
            }
            else if (tokens[0].Equals("ld", StringComparison.OrdinalIgnoreCase))
            {
                // LD first tries the operand as a hex 16-bit number and only then as an SPI
                // register name. A name that is also valid hex, such as "ABC", is encoded as the
                // number 0xABC.
                Opcode = (byte)(0x50 | GetProcReg(tokens[1]));
                Data = new byte[2];
                UInt16 val = 0;
                if (!UInt16.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out val))
                    val = SpiRegs.GetSpiRegAddr(spiRegs, tokens[2]);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("ldlc", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xc3;
                Data = new byte[2];
                UInt16 val = 0;
                // LDLC takes only a hex number; register names are not looked up here.
                if (!UInt16.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("loop", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = (byte)(0xb0 | GetProcReg(tokens[1]));
                Data = null;
            }
            else if (tokens[0].Equals("loopi", StringComparison.OrdinalIgnoreCase))
            {
                // LOOPI keeps only the low three bits of its hex count, so "loopi 9" encodes 0xB8
                // | 1 = 0xB9. A value above FF fails the parse and throws.
                byte val = 0;
                if (!byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Opcode = (byte)(0xb8 | (val & 0x07));
                Data = null;
            }
            else if (tokens[0].Equals("inc", StringComparison.OrdinalIgnoreCase))
            {
                // INC and DEC put the register index in the low bits and store no operand bytes.
                Opcode = (byte)(0x58 | GetProcReg(tokens[1]));
                Data = null;
            }
            else if (tokens[0].Equals("dec", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = (byte)(0x60 | GetProcReg(tokens[1]));
                Data = null;
            }
            else if (tokens[0].Equals("call", StringComparison.OrdinalIgnoreCase))
            {
                // CALL and CONDCALL each store one hex byte.
                Opcode = 0xc4;
                Data = new byte[1];
                if (!byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("condcall", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xc5; //1100 0101
                Data = new byte[1];
                if (!byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("return", StringComparison.OrdinalIgnoreCase))
            {
                // RETURN stores no operands.
                Opcode = 0xc6; //1100 0110
                Data = null;
            }
            else if (tokens[0].Equals("checkeq", StringComparison.OrdinalIgnoreCase))
            {
                // Each CHECK form parses two hex 16-bit values and stores them little-endian in
                // order, so "checkeq 1234 5" gives 34 12 05 00.
                Opcode = 0xc9; //1100 1001
                Data = new byte[4];
                UInt16 val = 0;
                if (!UInt16.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
                if (!UInt16.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[2] = (byte)(val & 0xff);
                Data[3] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("checkneq", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xca; //1100 1010
                Data = new byte[4];
                UInt16 val = 0;
                if (!UInt16.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
                if (!UInt16.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[2] = (byte)(val & 0xff);
                Data[3] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("checklt", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xcb; //1100 1011
                Data = new byte[4];
                UInt16 val = 0;
                if (!UInt16.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
                if (!UInt16.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[2] = (byte)(val & 0xff);
                Data[3] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("checkgt", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xcc; //1100 1100
                Data = new byte[4];
                UInt16 val = 0;
                if (!UInt16.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
                if (!UInt16.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[2] = (byte)(val & 0xff);
                Data[3] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("wait", StringComparison.OrdinalIgnoreCase))
            {
                // WAIT and TIMEOUT each store one little-endian 16-bit hex value; a value above
                // FFFF throws.
                Opcode = 0xcd;
                Data = new byte[2];
                UInt16 val = 0;
                if (!UInt16.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("timeout", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xce;
                Data = new byte[2];
                UInt16 val = 0;
                if (!UInt16.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                Data[0] = (byte)(val & 0xff);
                Data[1] = (byte)(val >> 8);
            }
            else if (tokens[0].Equals("interrupt", StringComparison.OrdinalIgnoreCase))
            {
                // INTERRUPT and SEMUNLOCK store one hex byte, and SEMLOCK stores two independent
                // bytes in the order written.
                Opcode = 0xcf;
                Data = new byte[1];
                if (!Byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("semlock", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xd0;
                Data = new byte[2];
                if (!Byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
                if (!Byte.TryParse(tokens[2], System.Globalization.NumberStyles.HexNumber, null, out Data[1]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else if (tokens[0].Equals("semunlock", StringComparison.OrdinalIgnoreCase))
            {
                Opcode = 0xd1;
                Data = new byte[1];
                if (!Byte.TryParse(tokens[1], System.Globalization.NumberStyles.HexNumber, null, out Data[0]))
                    throw new ArgumentException("Failed to parse instruction: " + instructionString);
            }
            else
                throw new ArgumentException("Failed to parse instruction: " + instructionString);
        }
    }
}
