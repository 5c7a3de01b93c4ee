/*
 * Tests the stream generator with a minimal Device that has one SPI register and a 4-byte final
 * header. TopLevelFile.ReadTopLevelTxtFile parses the top-level text, device.LoadTopLevelInfo
 * hands it to the overridden LoadTopLevelInfo, and that builds one Processor per processor entry.
 * AssembleStreamImage then makes the image, which a fresh Processor disassembles back into the
 * same instructions. A second test checks that a malformed top-level file, an out-of-range stream
 * id and an oversized stream are rejected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DortaTor.StreamGen;
using Xunit;

public class StreamGenTests
{
    // The product's devices derive from Device; this one makes one Processor per top-level line
    // and gives the "main" processor a 4-byte final-image header.
    class PlainSettings : StreamSettings
    {
        /// <summary>
        /// Returns itself without reading any JSON, so the default settings are used.
        /// </summary>
        public override StreamSettings LoadSettings(Stream jsonStream) => this;
    }

    class PlainDevice : Device
    {
        public PlainDevice()
        {
            useEmbedded = false;
            streamSettings = new PlainSettings();
            // Matches the processor named main in the top-level file, so that processor's image
            // gets the header.
            finalImageHeaderStream = "main";
            // The single map line gives SPI_A the address 0x0123, which is the name the stream
            // files write to.
            var map = new MemoryStream(Encoding.ASCII.GetBytes("parameter SPI_A x 0123\n"));
            SpiRegs.LoadSpiRegs(map, out SpiRegsNameToAddress, out SpiRegsAddressToNames);
        }

        /// <summary>
        /// Left empty because processors come from the top-level entries instead.
        /// </summary>
        public override void InitializeProcessorObjects() { }

        protected override void LoadTopLevelInfo()
        {
            foreach (var p in topLevelInfo.ProcessorInfoDict)
                Processors[p.Key] = new Processor(p.Value.size, p.Value.binaryBase, p.Value.binaryBase, p.Value.numStreams, p.Value.imageOffset, p.Key, p.Value.filename);
        }

        /// <summary>
        /// The image is expected to start with exactly these four bytes.
        /// </summary>
        public override byte[] PackageFinalImageHeader() => new byte[] { 0xA5, 1, 2, 3 };

        /// <summary>
        /// Reads the same four bytes that PackageFinalImageHeader writes, to move past them.
        /// </summary>
        public override void UnpackFinalImageHeader(BinaryReader file) => file.ReadBytes(4);
    }

    /// <summary>
    /// The six IDs and Debug come before the processor line; a processor line placed earlier is
    /// rejected.
    /// </summary>
    static string TopLevel(string processorLine) =>
        "ProductID: 9001\nProfileID: 1\nMajorVersionID: 0\nMinorVersionID: 7\nMaintVersionID: 1\nBuildVersionID: 0\nDebug: false\n" + processorLine + "\n";

    [Fact]
    public void AssemblesStreamImageFromTopLevelFile()
    {
        var dir = Path.Combine(Path.GetTempPath(), "h2-streamgen-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "input_txt"));
        // binarybase is read as hex, giving base 0x1000; size=64 sets the image length and
        // numstreams=2 the jump-table size.
        File.WriteAllText(Path.Combine(dir, "top_level.txt"), TopLevel("main main_stream.txt size=64 binarybase=1000 numstreams=2"));
        File.WriteAllText(Path.Combine(dir, "input_txt", "main_stream.txt"),
            "stream 0\nWR SPI_A 5A  # write 0x5A to 0x0123\nreturn\nstream 1\nWRD R1 3\nreturn\n");

        var device = new PlainDevice();
        device.LoadTopLevelInfo(TopLevelFile.ReadTopLevelTxtFile(Path.Combine(dir, "top_level.txt")));
        byte[] image = device.AssembleStreamImage();

        // final header, base 0x1000, jump table after header (0x1000 + 16 + 4), 2 streams
        Assert.Equal(64, image.Length);
        Assert.Equal(new byte[] { 0xA5, 1, 2, 3 }, image.Take(4));
        Assert.Equal(0x1000u, BitConverter.ToUInt32(image, 4));
        // 0x1000 + 16 + 4 = 0x1014, past the 16-byte block and the 4-byte final header.
        Assert.Equal(0x1014u, BitConverter.ToUInt32(image, 8));
        Assert.Equal(2, image[12]);

        // the image reads back into the same streams
        var readBack = new Processor(64, 0, 0, 2, 0, "main", "");
        // The final header is stripped first, since this Processor has none of its own.
        readBack.DisassembleStreamImageFile(image.Skip(4).ToArray(), device.SpiRegsAddressToNames, 4);
        // The inline # comment is dropped, and the lower-case return reads back as RETURN.
        Assert.Equal(new[] { "WR SPI_A 5A", "RETURN" }, readBack.ProcStreams[0].Instructions.Select(i => i.InstructionString));
        Assert.Equal(new[] { "WRD R1 3", "RETURN" }, readBack.ProcStreams[1].Instructions.Select(i => i.InstructionString));
        Directory.Delete(dir, true);
    }

    [Fact]
    public void RejectsBadTopLevelAndOversizedStreams()
    {
        // a processor line before all six IDs
        var early = new MemoryStream(Encoding.ASCII.GetBytes("ProductID: 9001\nmain a.txt size=64\n"));
        Assert.Throws<FormatException>(() => TopLevelFile.ReadTopLevelTxtFile(early));

        // a stream id past numstreams, and streams too big for the image
        var device = new PlainDevice();
        var processor = new Processor(64, 0x1000, 0x1000, 1, 0, "rx", "");
        // Assert.Throws matches the exact type, so this expects a plain Exception for stream 1
        // when numstreams is 1.
        Assert.Throws<Exception>(() => processor.AssembleStreamProcessorFile(
            new MemoryStream(Encoding.ASCII.GetBytes("stream 1\nreturn\n")), device.SpiRegsNameToAddress, device.streamSettings));
        // 24 bytes cannot hold two WR instructions plus return, so assembly throws
        // InsufficientMemoryException.
        var small = new Processor(24, 0x1000, 0x1000, 1, 0, "rx", "");
        Assert.Throws<InsufficientMemoryException>(() => small.AssembleStreamProcessorFile(
            new MemoryStream(Encoding.ASCII.GetBytes("stream 0\nWR SPI_A 1\nWR SPI_A 2\nreturn\n")), device.SpiRegsNameToAddress, device.streamSettings));
    }
}
