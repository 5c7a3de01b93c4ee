/*
 * Parses an uploaded text or CSV file into an array of 128 integer PFIR coefficients for the base
 * upload combo box. RegisterPlugin first sets ParserError to raise a suppressible notice through
 * the settings manager, then hands registration to the base class. The base class calls parseFile
 * with the file text and the chosen extension. The first token that is not an integer stops
 * parsing, reports the error and returns null.
 */
using System;
using System.Linq;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    public class PfirBankUploadComboBox : FileUploadComboBox<int[]>
    {
        private Action<string> ParserError { get; set; }

        public PfirBankUploadComboBox() : base("PfirBankUpload", "Upload 128 coefficients", FileFilters.TxtCsv, false, new SourcesList()) { }

        public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<int[]> model)
        {
            ParserError = errMessage => {
                                            SuppressableNoticeControl.TryCreate(userSettings,
                                                                                "Invalid PFIR Coefficients",
                                                                                "PfirBankErrorMessage",
                                                                                errMessage);
                                        };
            base.RegisterPlugin(userSettings, model); 
        }

        protected override int[] parseFile(string fileContents, FileFilters chosenExtension)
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
                    // Other files may separate values by commas or any line-break style; a piece
                    // holding only spaces survives RemoveEmptyEntries and trims to an empty
                    // string, which then fails to parse.
                    fileData = fileContents.Split(new[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
                    break;
            }
            int testInt;
            int index = 0;
            int fileIndex = 0;
            var uploadedArray = new int[128];
            // Reading stops at 128 stored values or at the end of the tokens, so extra tokens are
            // ignored, and a file with 100 values returns an array whose last 28 entries stay 0.
            while (fileData.Length > fileIndex && 128 > index)
            {
                if (int.TryParse(fileData[fileIndex++], out testInt))
                {
                    uploadedArray[index++] = testInt;
                }
                else
                {
                    // fileIndex was already advanced, so fileIndex - 1 is the zero-based position
                    // among non-blank tokens, e.g. "5, x" reports "x" at 1; before RegisterPlugin,
                    // ParserError is null and only the null return signals failure.
                    ParserError?.Invoke(Strings.FILTER_PARSER_ERROR_F(chosenExtension, fileData[fileIndex - 1], fileIndex - 1));
                    return null;
                }
            }
            return uploadedArray;
        }
    }
}
