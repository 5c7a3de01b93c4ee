/*
 * Parses an uploaded text or CSV file into an 8-entry Rx gain byte table. RegisterPlugin sets
 * ParserError to raise a suppressible notice and then calls the base registration. parseFile
 * splits the text into trimmed tokens, stores up to eight of them, and returns null after
 * reporting the first bad token.
 */
using System;
using System.Linq;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    public class RxGainUploadComboBox : FileUploadComboBox<byte[]>
    {
        private Action<string> ParserError { get; set; }

        public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<byte[]> model)
        {
            ParserError = errMessage => {
                                            SuppressableNoticeControl.TryCreate(userSettings,
                                                                                "Invalid Rx Gain Table File",
                                                                                "FhRxGainByGpioErrorMessage",
                                                                                errMessage);
                                        };
            base.RegisterPlugin(userSettings, model); 
        }

        protected override byte[] parseFile(string fileContents, FileFilters chosenExtension)
        {
            var fileData = new string[0];
            switch (chosenExtension)
            {
                case FileFilters.Csv:
                    // In CSV mode only commas separate values; blank entries are dropped and each
                    // token is trimmed, so spaces and line breaks at a token's ends do not matter.
                    fileData = fileContents.Split(',').Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToArray();
                    break;
                default:
                    // A piece holding only spaces is not removed as empty, trims to an empty
                    // string and then fails byte parsing.
                    fileData = fileContents.Split(new[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
                    break;
            }
            byte testByte;
            int index = 0;
            int fileIndex = 0;
            // The table has a fixed size of eight, so a file with five values returns them
            // followed by three zeros.
            var uploadedArray = new byte[8];
            while (fileData.Length > fileIndex && 8 > index)
            {
                // byte.TryParse rejects negatives and anything above 255, so "256" or "-1" ends
                // parsing with the error notice; tokens past the eighth are never read.
                if (byte.TryParse(fileData[fileIndex++], out testByte))
                {
                    uploadedArray[index++] = testByte;
                }
                else
                {
                    ParserError?.Invoke(Strings.FILTER_PARSER_ERROR_F(chosenExtension, fileData[fileIndex - 1], fileIndex - 1));
                    return null;
                }
            }
            return uploadedArray;
        }
    }
}
