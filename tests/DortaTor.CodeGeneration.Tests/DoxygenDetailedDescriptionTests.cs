/*
 * Feeds a hand-written Doxygen XML file for one C header to the Navassa scraper doc provider. It
 * checks the docstrings built for a C# enum and class that carry the header's C names in
 * OriginalName. The XML is written to a fresh temporary folder and the provider is created over
 * that folder. The enum is asked for before the class, and the folder is removed whatever the
 * outcome.
 */
using System;
using System.IO;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using DortaTor.Peitho;
using Xunit;

namespace DortaTor.CodeGeneration.Tests
{
    /// <summary>
    /// The OriginalName value is the C name the provider is expected to match against the XML, so
    /// it must equal a name in SprocketXml exactly.
    /// </summary>
    [OriginalName("raldaren_sprocket")]
    public class Sprocket
    {
        /// <summary>
        /// Spin is never called: only its C name matters, since the function's memberdef supplies
        /// the note that must stay out of the class docstring.
        /// </summary>
        [OriginalName("raldaren_sprocket_Spin")]
        public int Spin(uint turns) => 0;
    }

    /// <summary>
    /// Matches the enum memberdef's name, and the member below matches the enumvalue's name; a
    /// change on either side breaks the match.
    /// </summary>
    [OriginalName("raldaren_sprocket_Speed_e")]
    public enum SprocketSpeed
    {
        [OriginalName("RALDAREN_SPROCKET_SPEED_LOW")]
        Low = 0,
    }

    /// <summary>
    /// Doxygen puts notes, warnings and copyright sections in the detailed description.
    /// </summary>
    public class DoxygenDetailedDescriptionTests
    {
        const string SprocketXml = @"<?xml version='1.0' encoding='UTF-8' standalone='no'?>
<doxygen version=""1.9.4"" xml:lang=""en-US"">
  <compounddef id=""raldaren__sprocket_8h"" kind=""file"" language=""C++"">
    <compoundname>raldaren_sprocket.h</compoundname>
    <sectiondef kind=""enum"">
      <memberdef kind=""enum"" id=""raldaren__sprocket_8h_1a1"" prot=""public"" static=""no"" strong=""no"">
        <type></type>
        <name>raldaren_sprocket_Speed_e</name>
        <enumvalue id=""raldaren__sprocket_8h_1a1a0"" prot=""public"">
          <name>RALDAREN_SPROCKET_SPEED_LOW</name>
          <initializer>= 0</initializer>
          <briefdescription><para>Slow.</para></briefdescription>
          <detaileddescription></detaileddescription>
        </enumvalue>
        <briefdescription><para>Sprocket speeds.</para></briefdescription>
        <detaileddescription><para><simplesect kind=""copyright""><para>Copyright Sprocket Makers.</para></simplesect><simplesect kind=""note""><para>Speed changes take one turn.</para></simplesect></para></detaileddescription>
        <location file=""raldaren_sprocket.h"" line=""12""/>
      </memberdef>
    </sectiondef>
    <sectiondef kind=""func"">
      <memberdef kind=""function"" id=""raldaren__sprocket_8h_1a2"" prot=""public"" static=""no"" const=""no"" explicit=""no"" inline=""no"" virt=""non-virtual"">
        <type>int32_t</type>
        <definition>int32_t raldaren_sprocket_Spin</definition>
        <argsstring>(raldaren_sprocket_t *device, uint32_t turns)</argsstring>
        <name>raldaren_sprocket_Spin</name>
        <param><type>raldaren_sprocket_t *</type><declname>device</declname></param>
        <param><type>uint32_t</type><declname>turns</declname></param>
        <briefdescription><para>Spins the sprocket.</para></briefdescription>
        <detaileddescription><para><simplesect kind=""note""><para>Only the spin note.</para></simplesect></para></detaileddescription>
        <location file=""raldaren_sprocket.h"" line=""30""/>
      </memberdef>
    </sectiondef>
    <briefdescription><para>Sprocket control API.</para></briefdescription>
    <detaileddescription><para><simplesect kind=""note""><para>Call after the device is set up.</para></simplesect><simplesect kind=""warning""><para>Not thread safe.</para></simplesect></para></detaileddescription>
    <location file=""raldaren_sprocket.h""/>
  </compounddef>
</doxygen>";

        [Fact]
        public void NotesWarningsAndCopyrightInTheDetailedDescriptionAreHandled()
        {
            // A new GUID in the folder name keeps parallel or repeated runs from reading each
            // other's XML.
            string dir = Path.Combine(Path.GetTempPath(), "doxygen-detailed-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The file name repeats the compound id with an .xml extension, in the same way
                // Doxygen names its XML output.
                File.WriteAllText(Path.Combine(dir, "raldaren__sprocket_8h.xml"), SprocketXml);
                // The factory takes a list of directories; this test gives it one.
                var docs = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(new[] { dir });

                // RemoveCopyrights is on by default: the copyright shows nowhere, the note stays.
                // Asked first, as the class docstring removes copyrights from the whole header.
                string enumDoc = docs.GetEnumDocstring(typeof(SprocketSpeed)).Replace("\r", "");
                // Notes come out as a heading underlined by dashes of the same length, then the
                // text. The carriage returns stripped above let this hold with either line ending.
                Assert.Contains("Notes\n-----\nSpeed changes take one turn.", enumDoc);
                Assert.DoesNotContain("Copyright", enumDoc);

                // The class's own notes and warnings come out; the function's note does not.
                string classDoc = docs.GetClassDocstring(typeof(Sprocket)).Replace("\r", "");
                Assert.Contains("Notes\n-----\nCall after the device is set up.", classDoc);
                // Warnings get their own heading, underlined with eight dashes to match its eight
                // letters.
                Assert.Contains("Warnings\n--------\nNot thread safe.", classDoc);
                // The spin note sits in the function's memberdef, not the compound's detailed
                // description, so it must not be merged in.
                Assert.DoesNotContain("Only the spin note.", classDoc);
            }
            finally
            {
                // Recursive delete in finally removes the folder even when an assert fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
