/*
 * Combo box that offers a preset "no coefficients" entry (UNITY) or an uploaded JSON file,
 * deserialized into adrv9001_DpdCoefficients_t.
 */
namespace Navassa.Periplous.UserControls.DpdConfigurationTab
{
    using DortaTor.EvalClient.Adrv9001;
    using DortaTor.Argo.UserControls;
    using DortaTor.Argo.ViewModels;
    using Newtonsoft.Json;
    using System;

    public class DpdCoefficientSelector : FileUploadComboBox<adrv9001_DpdCoefficients_t>
    {
        public const string UNITY = "No Coefficients Selected";
        public DpdCoefficientSelector()
            : base("DpdCoefficients12", "Upload DPD coefficients", FileFilters.Json, false, new SourcesList(new ISource[] { new CustomSource() { DisplayName = UNITY, ID = UNITY } })) { }

        protected override adrv9001_DpdCoefficients_t parseFile(string fileContents, FileFilters chosenExtension)
        {
            // Any deserialization failure is rethrown with a fixed message, keeping the original
            // exception as its inner exception.
            try { return JsonConvert.DeserializeObject<adrv9001_DpdCoefficients_t>(fileContents); }
            catch (Exception e) { throw new Exception("Failed to deserialize DPD coefficients.", e); }
        }
    }
}
