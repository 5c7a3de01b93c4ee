/*
 * Gives this project its own Graph subclass, adding no behaviour.
 */
#nullable disable
using DortaTor.Argo.UserControls.Graphing;

namespace Navassa.Periplous.UserControls.Graphing
{
    public class NavassaGraph : Graph
    {
        public NavassaGraph() : base() { }
    }
}
