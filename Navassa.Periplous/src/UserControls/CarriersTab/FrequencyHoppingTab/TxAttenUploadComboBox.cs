/*
 * Parses an uploaded text or CSV file into an 8-entry Tx attenuation table of doubles.
 * RegisterPlugin sets ParserError to a suppressible notice before calling base registration.
 * parseFile splits the file into trimmed tokens, fills up to eight values, and returns null after
 * reporting the first token that does not parse as a number.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    public class TxAttenUploadComboBox : FileUploadComboBox<double[]>
    {

        private Action<string> ParserError { get; set; }

        public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<double[]> model)
        {
            ParserError = errMessage => {
                                            SuppressableNoticeControl.TryCreate(userSettings,
                                                                                "Invalid Tx Attenuation Table File",
                                                                                "FhTxAttenByGpioErrorMessage",
                                                                                errMessage);
                                        };
            base.RegisterPlugin(userSettings, model); 
        }

        protected override double[] parseFile(string fileContents, FileFilters chosenExtension)
        {
            var fileData = new string[0];
            switch (chosenExtension)
            {
                case FileFilters.Csv:
                    // In CSV mode only commas separate values; blank entries are dropped and each
                    // token is trimmed.
                    fileData = fileContents.Split(',').Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToArray();
                    break;
                default:
                    fileData = fileContents.Split(new[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
                    break;
            }
            double testDouble;
            int index = 0;
            int fileIndex = 0;
            // The table has a fixed size of eight: a file with three values returns them followed
            // by five zeros, and tokens after the eighth are not read.
            var uploadedArray = new double[8];
            while (fileData.Length > fileIndex && 8 > index)
            {
                // double.TryParse uses the invariant culture, so "1.5" reads the same in every locale
                // and the CSV split on commas cannot carry decimal commas.
                if (double.TryParse(fileData[fileIndex++], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out testDouble))
                {
                    // Values are stored as parsed with no range check, so signs and exponent forms
                    // such as "1e1" (stored as 10) are accepted.
                    uploadedArray[index++] = testDouble;
                }
                else
                {
                    // fileIndex - 1 is the zero-based position among non-blank tokens; if
                    // ParserError was never set, the null return is the only signal.
                    ParserError?.Invoke(Strings.FILTER_PARSER_ERROR_F(chosenExtension, fileData[fileIndex - 1], fileIndex - 1));
                    return null;
                }
            }
            return uploadedArray;
        }
    }
}
