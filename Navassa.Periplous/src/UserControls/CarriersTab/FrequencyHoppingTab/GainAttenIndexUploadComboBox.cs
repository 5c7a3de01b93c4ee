/*
 * Turns an uploaded gain/attenuation sequence file into an array of indices from 0 to 7.
 * RegisterPlugin sets an error callback that shows a suppressable notice, then runs the base
 * registration. parseFile splits the text by file type, trims each entry and checks it, returning
 * null at the first bad entry.
 */
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;
using System;
using System.Linq;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    public class GainAttenIndexUploadComboBox : FileUploadComboBox<UInt32[]>
    {
        /// <summary>
        /// Set only by RegisterPlugin; before that, parse failures still return null but show no
        /// notice.
        /// </summary>
        private Action<string> ParserError { get; set; }

        public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<UInt32[]> model)
        {
            ParserError = (string errMessage) =>
            {
                SuppressableNoticeControl.TryCreate(userSettings, "Invalid Gain / Atten Sequence File", "FhGainAttenByGpioErrorMessage", errMessage);
            };

            base.RegisterPlugin(userSettings, model);
        }

        protected override UInt32[] parseFile(string fileContents, FileFilters chosenExtension)
        {
            string[] gainIndexStrs = new string[0];

            switch (chosenExtension)
            {
                case FileFilters.CSV:
                    // CSV splits on commas only, so "1,2\n3" yields "2\n3", which then fails
                    // parsing.
                    gainIndexStrs = fileContents.Split(',')
                        .Where(x => !string.IsNullOrWhiteSpace(x))
                        .Select(x => x.Trim())
                        .ToArray();
                    break;

                case FileFilters.TXT:
                default:
                    // Whitespace-only entries survive here and become "" after trimming, so "1,
                    // ,2" fails at index 1.
                    gainIndexStrs = fileContents.Split(new[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries) // all possible line separation formats
                        .Select(x => x.Trim())
                        .ToArray();
                    break;
            }

            var parsed = 0;
            uint parsedItem = 0;

            int i = 0;

            UInt32[] values = new uint[gainIndexStrs.Length];
            // Every failure returns, so i and parsed advance together; empty input gives an empty
            // array, not null.
            while (values.Length > i && gainIndexStrs.Length > parsed)
            {
                if (UInt32.TryParse(gainIndexStrs[parsed++], out parsedItem))
                {
                    // For example, "8" reports the limit and discards all values parsed so far.
                    if (parsedItem > 7)
                    {
                        ParserError?.Invoke(Strings.GAIN_ATTEN_TABLE_INDEX_ABOVE_MAX_F(parsedItem, 7));
                        return null;
                    }

                    values[i++] = (byte)parsedItem;
                }
                else // error in parsing
                {
                    // parsed was already incremented, so parsed - 1 is the zero-based position of
                    // the bad entry.
                    ParserError?.Invoke(Strings.FILTER_PARSER_ERROR_F(chosenExtension, gainIndexStrs[parsed - 1], parsed - 1));
                    return null;
                }
            }

            return values;
        }
    }
}
