/*
 * Assembles a two-instruction stream into a 40000-byte processor image, then checks the image
 * length, the size held in its header and a fill byte near its end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DortaTor.StreamGen;
using Xunit;

public class StreamImageSizeTests
{
    /// <summary>
    /// Settings whose loader hands back the same object, so no JSON is read.
    /// </summary>
    class PlainSettings : StreamSettings
    {
        public override StreamSettings LoadSettings(Stream jsonStream) => this;
    }

    [Fact]
    public void ImageAbove32KiBAssemblesToItsFullSize()
    {
        var processor = new Processor(40000, 0x1000, 0x1000, 1, 0, "main", "");
        var regs = new Dictionary<string, UInt16> { { "SPI_A", 0x123 } };

        processor.AssembleStreamProcessorFile(new MemoryStream(Encoding.ASCII.GetBytes("stream 0\nWR SPI_A 5A\nreturn\n")), regs, new PlainSettings());

        // 40000 is above 32767, the largest signed 16-bit value, yet fits the unsigned 16-bit size
        // read at offset 10.
        Assert.Equal(40000, processor.ProcessorImage.Length);
        // The header's size field holds the full size; the fill runs up to the CRC.
        Assert.Equal(40000, BitConverter.ToUInt16(processor.ProcessorImage, 10));
        Assert.Equal(0xFF, processor.ProcessorImage[39995]);
    }
}
