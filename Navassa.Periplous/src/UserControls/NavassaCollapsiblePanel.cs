/*
 * Subclasses ArgoCollapsiblePanel without changes, giving it a local type name.
 */
using System.Windows.Forms;
using DortaTor.Argo.UserControls;

namespace Navassa.Periplous.UserControls
{
    public class NavassaCollapsiblePanel : ArgoCollapsiblePanel
    {
    }
}
