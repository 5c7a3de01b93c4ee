/*
 * Static helpers for graph controls: showing a click's data coordinates in a tooltip, keeping a
 * splitter inside its container's width, rebuilding combo box lists, and building a tab-separated
 * capture header. One static ToolTip serves every graph, so MouseMove clears whatever MouseClick
 * last showed on it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using NationalInstruments.UI;
using GraphControl = Raldaren.Tpg.Graph.GraphControl;

namespace DortaTor.Argo.UserControls.Graphing
{
  public class GraphUtilities
  {
    #region Members
    public enum TrxState
    {
      STOP,
      PAUSE,
      PLAY
    }

    private static ToolTip graphToolTip = new ToolTip();
    #endregion

    #region Methods
    public static void MouseClick(Graph selectedGraph, int x, int y)
    {
      var point = new Point(x, y);
      // Plot 0 alone maps the pixel back to data coordinates, so the scales of any other plots are
      // ignored.
      var plot = (XYPlot)selectedGraph.graphControl1.Graph.Plots[0];
      var pointF = (PointF)point;
      double xClick, yClick;

      plot.InverseMapDataPoint(selectedGraph.graphControl1.Graph.PlotAreaBounds, pointF, out xClick, out yClick);

      xClick = Math.Round(xClick, 2);
      yClick = Math.Round(yClick, 2);

      graphToolTip.SetToolTip(selectedGraph.graphControl1.Graph, xClick.ToString() + " MHz\n" + yClick.ToString() + " dBFS");
    }

    public static void MouseMove(Graph selectedGraph, MouseEventArgs e)
    {
      graphToolTip.SetToolTip(selectedGraph.graphControl1.Graph, string.Empty);
    }

    public static void ResizeSplitter(SplitContainer scGraph)
    {
      // A splitter at or past the width is recentred; for example, width 800 and distance 850 give
      // 400.
      if (scGraph.SplitterDistance >= scGraph.Size.Width)
      {
        scGraph.SplitterDistance = scGraph.Size.Width / 2;
      }
    }

    public static void RemoveItem(ComboBox owner, string removeString)
    {
      var items = new List<string>();
      for (int i = 0; i < owner.Items.Count; i++)
      {
        items.Add(owner.Items[i].ToString());
      }
      // The items are copied as strings first because Items follows the bound list. Clearing
      // DataSource then lets the edited copy be bound again, and Remove drops only the first
      // match, doing nothing if the string is absent.
      owner.DataSource = null;
      items.Remove(removeString);
      owner.DataSource = items;
    }

    public static void AddItem(ComboBox owner, string addString)
    {
      var items = new List<string>();
      for (int i = 0; i < owner.Items.Count; i++)
      {
        items.Add(owner.Items[i].ToString());
      }
      owner.DataSource = null;
      // Skipping a string that is already present keeps the list free of duplicates.
      if (!items.Contains(addString))
      {
        items.Add(addString);
      }
      owner.DataSource = items;
    }

    private static void resetTrace(GraphControl graph)
    {
      // Each private byte field is set through reflection. GetField returns null when no field has
      // that name, so SetValue would then throw.
      graph.GetType().GetField("trace1start", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(graph, Convert.ToByte(0));
      graph.GetType().GetField("trace2start", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(graph, Convert.ToByte(0));
      graph.GetType().GetField("trace3start", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(graph, Convert.ToByte(0));
      graph.GetType().GetField("trace4start", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(graph, Convert.ToByte(0));
    }

    private static bool mouseIsOverPlotPoint(double xVal, double yVal, double[] xData, double[] yData, out double hovX, out double hovY, double rangeX, double rangeY)
    {
      // Tolerance is a fraction of the visible range: rangeX 12.8 and rangeY 3.2 give ±0.1 on each
      // axis. The bounds are strict, and the first point inside the window wins.
      rangeX /= 128;
      rangeY /= 32;

      for (int i = 0; i < xData.Length; i++)
      {
        if ((xVal > xData[i] - rangeX) && (xVal < xData[i] + rangeX) && (yVal > yData[i] - rangeY) && (yVal < yData[i] + rangeY))
        {
          hovX = xData[i];
          hovY = yData[i];
          return true;
        }
      }
      hovX = double.NaN;
      hovY = double.NaN;
      return false;
    }

    private static string addHeader(decimal rfloMHz, double sampleRateMHz)
    {
      string line = string.Empty;
      // Frequencies are written in Hz and XDelta is the sample period in seconds. For example,
      // rfloMHz 100 with sampleRateMHz 10 gives center 100000000, XDelta 1E-07, and a valid band
      // from 95000000 to 105000000.
      string center = (rfloMHz * 1000000).ToString() + "\n";
      string sample = (1 / (sampleRateMHz * 1000000)).ToString() + "\n";
      double freqMax = Convert.ToDouble((rfloMHz * 1000000)) + ((sampleRateMHz * 1000000) / 2);
      double freqMin = Convert.ToDouble((rfloMHz * 1000000)) - ((sampleRateMHz * 1000000) / 2);

      line += "InputZoom\tTRUE\n";
      line += "InputCenter\t" + center;
      line += "InputRange\t1.0\n";
      line += "InputRefImped\t50.0\n";
      line += "XStart\t0.0\n";
      line += "XDelta\t" + sample;
      line += "XDomain\t2\n";
      line += "XUnit Sec\n";
      line += "YUnit V\n";
      line += "FreqValidMax\t" + freqMax.ToString() + "\n";
      line += "FreqValidMin\t" + freqMin.ToString() + "\n";
      line += "TimeString   " + DateTime.Now.ToString() + "\n";
      line += "Y\n";

      return line;
    }
    #endregion
  }
}
