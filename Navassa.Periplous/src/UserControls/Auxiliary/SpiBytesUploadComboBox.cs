/*
 * Turns uploaded CSV text into at most 30 bytes for a file-upload combo box. RegisterPlugin has to
 * run before parseFile. It stores the settings that the too-many-bytes notice uses and builds the
 * callback that shows parse errors. Without it, UserSettings is null, and parse errors are skipped
 * by the null-conditional invoke. Each token is read as hex, and bytes are collected until 30 are
 * gathered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.UserControls.Auxiliary;


public class SpiBytesUploadComboBox : FileUploadComboBox<byte[]>
{
    private Func<string, int> ParserError { get; set; }

    private PeriplousSettingsManager UserSettings { get; set; }

    #region DesignTime Constructor
    public SpiBytesUploadComboBox() : this(new SourcesList()) { }

    protected SpiBytesUploadComboBox(SourcesList sources) : base("SpiBytes", "Upload SPI Bytes", FileFilters.Csv, false, sources) { }

    #endregion

    public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<byte[]> model)
    {
        this.UserSettings = userSettings;
        // The callback shows the message as a notice that can be suppressed under the
        // SpiBytesParseErrorDialog key.
        this.ParserError = errMessage =>
        {
            SuppressableNoticeControl.TryCreate(userSettings, "Invalid Bytes File", "SpiBytesParseErrorDialog", errMessage);
            return 0;
        };

        base.RegisterPlugin(userSettings, model);
    }

    protected override byte[] parseFile(string fileContents, FileFilters chosenExtension)
    {
        fileContents = fileContents.ToLower();

        // RemoveEmptyEntries drops the empty pieces that adjacent separators leave behind, so "0F,
        // 1B\r\n32" yields "0f", "1b" and "32".
        string[] separatedBytes = fileContents.Split(new[] { ",", "\r\n", "\r", "\n", " ", "\t" }, StringSplitOptions.RemoveEmptyEntries).Select(
                                                                                                                                            x => {
                                                                                                                                                return x.Trim();
                                                                                                                                            }).ToArray();
        byte data;
        int  i     = 0;
        var  bytes = new List<byte>();

        // The count covers every token, invalid ones included, so a 31-token file gets this
        // warning even if a later token fails to parse.
        if (30 < separatedBytes.Length)
        {
            SuppressableNoticeControl.TryCreate(
                                                UserSettings, "Too Many Bytes", "TooManySpiBytes",
                                                $"File containing {separatedBytes.Length} elements exceeded maximum of 30 bytes. Excess bytes have been ignored.");
        }

        foreach (string givenByte in separatedBytes)
        {
            var containsByte = givenByte;

            try
            {
                // With base 16, a token such as "1ff" overflows and "zz" is not a valid number, so
                // both throw and reach the catch.
                data = Convert.ToByte(containsByte, 16);
                bytes.Add(data);

                // Returning at 30 skips all later tokens, so tokens after the thirtieth are never
                // parsed or checked.
                if (30 == bytes.Count)
                {
                    return bytes.ToArray();
                }
            }
            catch
            {
                this.ParserError?.Invoke($"Unable to parse {givenByte} on line {i} as byte. Expected bytes separated by commas or spaces. Example: 0F 1B 32");

                // A single bad token throws away every byte read so far; the caller gets null
                // rather than a partial array.
                return null;
            }
        }

        return bytes.ToArray();
    }
}
