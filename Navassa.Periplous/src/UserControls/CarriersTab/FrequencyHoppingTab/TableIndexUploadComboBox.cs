/*
 * Parses an uploaded text or CSV file into a hop table index sequence of any length, with each
 * entry limited to 0 through 63. RegisterPlugin sets ParserError to show a suppressible notice
 * before base registration. parseFile stops at the first token that is not a number or is out of
 * range, reports it and returns null.
 */
using System;
using System.Linq;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    public class TableIndexUploadComboBox : FileUploadComboBox<uint[]>
    {
        private Action<string> ParserError { get; set; }

        public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<uint[]> model)
        {
            ParserError = errMessage => {
                                            SuppressableNoticeControl.TryCreate(userSettings,
                                                                                "Invalid Hop Table Index File",
                                                                                "HopTableByGpioErrorMessage",
                                                                                errMessage);
                                        };
            base.RegisterPlugin(userSettings, model); 
        }

        protected override uint[] parseFile(string fileContents, FileFilters chosenExtension)
        {
            var fileData = new string[0];
            switch (chosenExtension)
            {
                case FileFilters.Csv:
                    fileData = fileContents.Split(',').Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToArray();
                    break;
                default:
                    fileData = fileContents.Split(new[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
                    break;
            }
            uint testInt;
            int index = 0;
            int fileIndex = 0;
            // The result is sized to the token count, so every token must parse, and an empty file
            // yields an empty array rather than null.
            var uploadedArray = new uint[fileData.Length];
            while (uploadedArray.Length > index && fileData.Length > fileIndex)
            {
                // uint.TryParse rejects negative numbers, so "-1" takes the format-error path
                // below rather than the range check.
                if (uint.TryParse(fileData[fileIndex++], out testInt))
                {
                    // The range check applies after a successful parse: "64" fails with a message
                    // naming 64 and the limit 63, while "63" is stored.
                    if(63 < testInt)
                    {
                        ParserError?.Invoke(Strings.TABLE_INDEX_BY_GPIO_ABOVE_MAX_F(testInt, 63));
                        return null;
                    }
                    uploadedArray[index++] = testInt;
                }
                else
                {
                    // fileIndex was already advanced, so fileIndex - 1 is the zero-based position
                    // of the bad token among the non-blank tokens.
                    ParserError?.Invoke(Strings.FILTER_PARSER_ERROR_F(chosenExtension, fileData[fileIndex - 1], fileIndex - 1));
                    return null;
                }
            }
            return uploadedArray;
        }
    }
}
