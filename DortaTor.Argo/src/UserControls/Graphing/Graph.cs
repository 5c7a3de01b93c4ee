using System.Windows.Forms;

using Raldaren.Tpg.Graph;

namespace DortaTor.Argo.UserControls.Graphing
{
    /// <summary>
    /// Argo's graph control: a GraphControl waveform graph filling the control. Panes and plugins draw
    /// through graphControl1.
    /// </summary>
    public class Graph : UserControl
    {
        public GraphControl graphControl1;

        public Graph()
        {
            graphControl1 = new GraphControl { Dock = DockStyle.Fill };
            Controls.Add(graphControl1);
        }
    }
}
