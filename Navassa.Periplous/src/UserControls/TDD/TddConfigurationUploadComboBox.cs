namespace Navassa.Periplous.UserControls.TDD
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DortaTor.Argo.UserControls;
    using DortaTor.Argo.Utilities;
    using DortaTor.Argo.ViewModels;
    using DortaTor.EvalClient.Fpga9001;
    using Newtonsoft.Json;

    /// <summary>
    /// Chooses the automated TDD configuration: one of the canned JSON files shipped in
    /// Examples/TDD, or an uploaded one.
    /// </summary>
    public class TddConfigurationUploadComboBox : FileUploadComboBox<fpga9001_TddConfig_t>
    {
        public const string CANNED_DIRECTORY = "Examples\\TDD";

        public TddConfigurationUploadComboBox()
            : base("TddConfiguration", "Upload TDD configuration", FileFilters.JSON, false, new SourcesList()) { }

        /// <summary>
        /// The canned configurations are listed as files, so choosing one reads it like an upload.
        /// </summary>
        protected override IEnumerable<string> filesUploaded() => CannedTddConfigurations().Union(base.filesUploaded());

        /// <summary>
        /// Full paths of the canned configurations, in name order; none when the folder is absent.
        /// </summary>
        public static IEnumerable<string> CannedTddConfigurations()
        {
            string directory = PeriplousSettingsManager.MakeAbsolutePath(CANNED_DIRECTORY);
            if (!Directory.Exists(directory))
                return new string[0];
            return Directory.GetFiles(directory, "*.json").OrderBy(file => file).ToArray();
        }

        protected override fpga9001_TddConfig_t parseFile(string fileContents, FileFilters chosenExtension)
        {
            return JsonConvert.DeserializeObject<fpga9001_TddConfig_t>(fileContents);
        }
    }
}
