/*
 * Combo box for choosing a channel filter, either a preset source or an uploaded text file of
 * integer coefficients. RegisterPlugin sets ParserError, which parseFile invokes to show a
 * suppressable notice when a token is not an integer; before RegisterPlugin runs, parse errors
 * produce no notice.
 */
namespace Navassa.Periplous.UserControls.FiltersTab
{
    using DortaTor.Argo.UserControls;
    using DortaTor.Argo.UserControls.SuppressableForms;
    using DortaTor.Argo.Utilities;
    using DortaTor.Argo.ViewModels;
    using System;
    using System.Linq;

    public class FilterUploadComboBox : FileUploadComboBox<int[]>
    {
        protected static readonly CustomSource DISABLED = new CustomSource() { DisplayName = "Disabled", ID = DortaTor.Adrv9001.ChannelFilterType.DisabledNoFilter.ToString() };
        protected static readonly CustomSource DEFAULT = new CustomSource() { DisplayName = "Use default filter", ID = DortaTor.Adrv9001.ChannelFilterType.EnabledDefaultFilter.ToString() };
        private Func<string, int> ParserError { get; set; }
        public FilterUploadComboBox()
            : this(new SourcesList()) { }

        public FilterUploadComboBox(SourcesList sources) : base("CustomChannelFilter12", "Upload custom filter", FileFilters.TextFile, false, sources)
        {

        }

        public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<int[]> model)
        {
            // The returned 0 is discarded by parseFile.
            ParserError = (errMessage) =>
            {
                SuppressableNoticeControl.TryCreate(userSettings, "Invalid Coefficients File", "ChannelFilterParseErrorDialog", errMessage);
                return 0;
            };
            base.RegisterPlugin(userSettings, model);
        }

        protected override int[] parseFile(string fileContents, FileFilters chosenExtension)
        {
            // Commas and every line-break style separate tokens, empty tokens are dropped and the
            // rest are trimmed, so "1, 2\r\n3" gives 1, 2, 3.
            var delimStringArr = fileContents.Split(new string[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
            int parsed;
            int cnt = 0;
            int position = 0;
            // The result always has 128 entries: tokens past the 128th are ignored and unfilled
            // slots stay 0, so a 3-value file yields 3 coefficients then 125 zeros.
            int[] tmpArr = new int[128];
            while (tmpArr.Length > cnt && delimStringArr.Length > position)
            {
                if (int.TryParse(delimStringArr[position++], out parsed))
                {
                    tmpArr[cnt++] = parsed;
                }
                else
                {
                    // position was already advanced, so position - 1 is the failing token's index,
                    // and the whole file is rejected with null.
                    ParserError?.Invoke(Strings.FILTER_PARSER_ERROR_F(chosenExtension, delimStringArr[position - 1], (position - 1)));
                    return null;
                }
            }
            return tmpArr;
        }
    }
}
