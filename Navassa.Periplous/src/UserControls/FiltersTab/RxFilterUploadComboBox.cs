namespace Navassa.Periplous.UserControls.FiltersTab
{
    using DortaTor.Argo.UserControls;

    /// <summary>
    /// Rx channel filter choice: disabled, the default filter, or an uploaded coefficients file.
    /// </summary>
    public class RxFilterUploadComboBox : FilterUploadComboBox
    {
        public RxFilterUploadComboBox()
            : base(new SourcesList(new ISource[] { DISABLED, DEFAULT })) { }
    }
}
