namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// The titled, collapsible panel Argo and its plugins group their controls in.
    /// </summary>
    public class ArgoCollapsiblePanel : Raldaren.ucCollapsiblePanel.ucCollapsiblePanel
    {
    }
}
