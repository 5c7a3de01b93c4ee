/*
 * Parses a top-level description whose processor line is indented and padded with runs of spaces,
 * and checks each field of that line.
 */
using System.IO;
using System.Text;
using DortaTor.StreamGen;
using Xunit;

public class TopLevelFileSpacingTests
{
    [Fact]
    public void IndentedLineWithRepeatedSpacesKeepsItsFields()
    {
        string text = "ProductID: 9001\nProfileID: 1\nMajorVersionID: 0\nMinorVersionID: 7\nMaintVersionID: 1\nBuildVersionID: 0\n" +
            "  main  main_stream.txt   size=64 binarybase=1000\n";

        TopLevelInfo info = TopLevelFile.ReadTopLevelTxtFile(new MemoryStream(Encoding.ASCII.GetBytes(text)));

        ProcessorInfo main = info.ProcessorInfoDict["main"];
        Assert.Equal("main_stream.txt", main.filename);
        Assert.Equal(64, main.size);
        // The binarybase=1000 value is read as hexadecimal, which gives 0x1000.
        Assert.Equal(0x1000u, main.binaryBase);
    }
}
