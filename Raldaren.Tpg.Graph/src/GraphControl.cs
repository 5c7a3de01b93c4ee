/*
 * Wraps a NationalInstruments WaveformGraph in a user control that plots sample data as numbered
 * traces, shows per-channel and I/Q visibility checkboxes next to a toolbar, and keeps its own
 * stack of axis ranges for zoom undo. Every constructor runs commonConstructor, which first builds
 * the designer controls and then the checkboxes, the trace colors and the zoom stacks. The later
 * steps depend on controls that InitializeComponent creates. The PlotY family maps each data array
 * to a plot by index, reusing existing plots and appending new ones colored from traceColorOrder.
 * The checkbox handlers share the I, Q and channel flags and recompute visibility, assuming the
 * plots come as I/Q pairs per channel.
 */
#region Using directives

using Raldaren.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.IO;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
#endregion
namespace Raldaren.Tpg.Graph
{
    public partial class GraphControl : UserControl
    {
        /// <summary>
        /// The property getter and setter cast this enum to and from the library's DataOrientation
        /// through int, so both enums must share numeric values; keep DataInRows first and
        /// DataInColumns second.
        /// </summary>
        public enum TraceDataOrientation
        {
            DataInRows,	
            DataInColumns
        }

        /// <summary>
        /// Per-index trace colors read by getNextTraceColor; index 0 is Black, and any index past
        /// the end of the list also gets Black.
        /// </summary>
        List<Color> traceColorOrder ;	
        private bool zoomButtonsVisible = true;
        /// <summary>
        /// These four lists are a parallel stack of axis ranges: entry 0 is the seed from
        /// SetupLists, and each later entry is the range after one zoom. Graph_ZoomPanUndone pops
        /// from all four together.
        /// </summary>
        List<Double> xAxisMin = new List<double>();
        List<Double> xAxisMax = new List<double>();
        List<Double> yAxisMin = new List<double>();
        List<Double> yAxisMax = new List<double>();

        #region State model for checkboxes
        /// <summary>
        /// These flags are combined by AND with channelVisibleModel, so a plot shows only when both
        /// its I/Q flag and its channel flag are true.
        /// </summary>
        protected bool iVisibleModel;
        protected bool qVisibleModel;
        /// <summary>
        /// Holds one flag per channel, rebuilt with all entries true each time SetupCheckboxes
        /// runs.
        /// </summary>
        protected List<bool> channelVisibleModel;
        #endregion
        #region Windows Generated Controls

        private NationalInstruments.UI.WaveformPlot plot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        /// <summary>
        /// Public, so callers can reach plots, axes and annotations directly and bypass this
        /// control's helpers.
        /// </summary>
        public NationalInstruments.UI.WindowsForms.WaveformGraph Graph;
        private NationalInstruments.UI.WindowsForms.InstrumentControlStrip instrumentControlStrip1;
        private ToolStripButton saveToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton copyToolStripButton;
        private ToolStripButton btntbZoomFull;
        private ToolStripButton btntbZoomXY;
        private ToolStripButton btntbZoomX;
        private ToolStripButton btntbZoomY;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Public host for the toolbar strip and the generated checkboxes. SetupCheckboxes removes
        /// only CheckBox children, so the strip survives a rebuild.
        /// </summary>
        public FlowLayoutPanel flowLayoutPanel1;

        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The no-argument form uses four channels with I/Q checkboxes, the same defaults as the
        /// optional parameters below.
        /// </summary>
        public GraphControl()
        {
            commonConstructor(4, true);
        }
        public GraphControl(
            int numberOfChannels = 4,
            bool showIqCheckboxes = true)
        {
            commonConstructor(numberOfChannels, showIqCheckboxes);
        }
        /// <summary>
        /// Sets the orientation, captions and zoom-button visibility after commonConstructor has
        /// run, so that the overwritten values are the designer defaults.
        /// </summary>
        public GraphControl(string title, string xLabel, string yLabel, bool zoomButtonsVisible,
            int numberOfChannels = 4,
            bool showIqCheckboxes = true)
        {
            commonConstructor(numberOfChannels, showIqCheckboxes);
            TwoDimArrayOrientation = TraceDataOrientation.DataInRows;
            Graph.Caption = title;
            Graph.XAxes[0].Caption = xLabel;
            Graph.YAxes[0].Caption = yLabel;
            ZoomButtonsVisible = zoomButtonsVisible;
        }

        /// <summary>
        /// The order matters: InitializeComponent must create Graph and flowLayoutPanel1 before the
        /// checkboxes are added and before SetupLists attaches handlers to Graph's zoom events.
        /// </summary>
        private void commonConstructor(int numberOfChannels, bool showIqCheckboxes)
        {
            //  This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.SetupCheckboxes(numberOfChannels, showIqCheckboxes);

            // Initialize trace colors for PlotY methods.
            traceColorOrder = new List<Color>();
            // Eight colors, so traces 0 to 7 get distinct colors and trace 8 onward is drawn in
            // Black.
            traceColorOrder.AddRange(new Color[] { 
                Color.Black, Color.Blue, Color.CornflowerBlue, Color.SteelBlue, 
                Color.DarkBlue, Color.DarkSlateBlue, Color.DodgerBlue, Color.DimGray});

            // Seeds the zoom-undo stacks with a default X range of ±245.76 and a Y range of -150
            // to 10. Undo never pops below this entry.
            SetupLists(-245.76, 245.76, -150, 10);
        }

        /// <summary>
        /// Setup checkbox controls and state model.
        /// </summary>
        /// <param name="numberOfChannels"></param>
        /// <param name="showIqCheckboxes"></param>
        public void SetupCheckboxes(int numberOfChannels = 4, bool showIqCheckboxes = true)
        {
            // Layout is suspended while checkboxes are removed and added, then resumed once at the
            // end without forcing an immediate layout.
            flowLayoutPanel1.SuspendLayout();
            //  First of all, remove any existing checkboxes.
            List<Control> itemsToRemove = new List<Control>();
            // Controls are first collected and then removed, because removing from Controls while
            // enumerating it would break the foreach. Removing old checkboxes keeps repeated calls
            // from stacking duplicates.
            foreach (Control item in flowLayoutPanel1.Controls)
            {
                if (item is CheckBox) { itemsToRemove.Add(item); }
            }
            itemsToRemove.ForEach(x => flowLayoutPanel1.Controls.Remove(x));

            //  Next, set the I and Q model values
            iVisibleModel = true;
            qVisibleModel = true;
            // setup the channel values for use in setting the state of plot visibility
            channelVisibleModel = new List<bool>();
            // With numberOfChannels of 0 this list stays empty, and no channel checkboxes or
            // visibility updates apply.
            for (int i = 0; i < numberOfChannels; i++ )  { channelVisibleModel.Add(true); }
            // Recomputes visibility for every channel from the current flags. The closure captures
            // numberOfChannels from this call, so the handlers wired below always use the count
            // they were built with.
            Func<int> syncUpVisiblePlots = () =>
            {
                for (int channel = 0; channel < numberOfChannels; channel++)
                {
                    if (2*channel + 1 < this.Graph.Plots.Count)
                    {
                        // 2*channel because two plots for each channel, I & Q
                        this.Graph.Plots[2 * channel].Visible = this.iVisibleModel && this.channelVisibleModel[channel];
                        this.Graph.Plots[2 * channel + 1].Visible = this.qVisibleModel && this.channelVisibleModel[channel];
                    }
                }
                return 0;
            };

            //  Reuse nomenclature from DTP here. Represent the I and Q 'channels' with numberOfChannels 
            if (showIqCheckboxes)
            {
                //  Layout is y = 0, I channel: x = 0, Q channel: x = 50
                GraphControlCheckBox.AddCheckBox(flowLayoutPanel1, "I", 0, 0, (x,y) => { iVisibleModel = (x as CheckBox).Checked; syncUpVisiblePlots(); });
                // Each handler copies the box's Checked state into its flag and then resyncs all
                // plots, not only the ones it affects.
                GraphControlCheckBox.AddCheckBox(flowLayoutPanel1, "Q", 50, 0, (x,y) => { qVisibleModel = (x as CheckBox).Checked; syncUpVisiblePlots(); });
            }
            //  Layout is starting at 100, y == 0, next checkbox is 50px to the right
            GraphControlCheckBox.AddNCheckBoxes(flowLayoutPanel1, numberOfChannels,
                                            100, 0, 50,
                                            (x) => { return (y,z) => { channelVisibleModel[x] = (y as CheckBox).Checked; syncUpVisiblePlots(); }; });

            // Layout is resumed without an immediate pass; the panel lays out on its next layout
            // event.
            flowLayoutPanel1.ResumeLayout(false);
        }


        #region --- properties ---
        /// <summary>
        /// The setter replaces the list that getNextTraceColor reads. Setting null makes later
        /// PlotY calls throw when they read Count.
        /// </summary>
        public List<Color> TraceColor
        {
            get { return this.traceColorOrder; }
            set { this.traceColorOrder = value; }
        }    
        /// <summary>
        /// Flag to show or hide the Save button on the tool strip
        /// </summary>
        public bool SaveButtonVisible
        {
            // The Save button and the first separator are hidden or shown together. The property
            // has no getter.
            set
            {
                this.saveToolStripButton.Visible = value;
                this.toolStripSeparator.Visible = value;
            }
        }
        /// <summary>
        /// Flag to show or hide the Copy button on the tool strip
        /// </summary>
        public bool CopyButtonVisible
        {
            // This setter toggles the same separator as SaveButtonVisible, so whichever of the two
            // is set last decides that separator's visibility.
            set
            {
                this.copyToolStripButton.Visible = value;
                this.toolStripSeparator.Visible = value;
            }
        }    
        /// <summary>
        /// Indicates Two-dimensional array self-describing data format
        /// </summary>
        public TraceDataOrientation TwoDimArrayOrientation
        {
            get
            {
                // The double cast goes through the numeric enum value; see TraceDataOrientation.
                return (TraceDataOrientation)(int)this.Graph.DefaultDataOrientation;
            }
            set
            {
                this.Graph.DefaultDataOrientation = (DataOrientation)(int)value;
            }
        }
        /// <summary>
        /// Flag to show or hide the zoom buttons
        /// </summary>
        public bool ZoomButtonsVisible
        {
            get
            {
                return this.zoomButtonsVisible;
            }
            set
            {
                // The flag is stored so the getter can answer even while the buttons are not laid
                // out. All four zoom buttons follow it together.
                this.zoomButtonsVisible = value;
                this.btntbZoomFull.Visible = value;
                this.btntbZoomXY.Visible = value;
                this.btntbZoomX.Visible = value;
                this.btntbZoomY.Visible = value;
            }
        }   
        /// <summary>
        /// Title text for the Graph
        /// </summary>
        public String Title
        {
            get
            {
                return this.Graph.Caption;
            }
            set
            {
                this.Graph.Caption = value;
            }
        }
        /// <summary>
        /// Label for the X axis
        /// </summary>
        public String XLabel
        {
            get
            {
                // Only the first X axis is used; the designer creates exactly one.
                return this.Graph.XAxes[0].Caption;
            }
            set
            {
                this.Graph.XAxes[0].Caption = value;
            }
        }
        /// <summary>
        /// Label for the Y axis
        /// </summary>
        public String YLabel
        {
            get
            {
                return this.Graph.YAxes[0].Caption;
            }
            set
            {
                this.Graph.YAxes[0].Caption = value;
            }
        }
        /// <summary>
        /// Axis range for the X axis.
        /// Example GraphControl.SetXAxisRange = new NationalInstruments.UI.Range(0, ((NationalInstruments.UI.WaveformPlot)this.graphControlSetup.Graph.Plots[0]).PositionXAxisRange.Maximum);
        /// </summary>
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NationalInstruments.UI.Range SetXAxisRange
        {
            get
            {
                return this.Graph.XAxes[0].Range;
            }
            set
            {
                // The axis is switched to Fixed before the range is assigned, so autoscaling does
                // not replace the given range on the next plot.
                this.Graph.XAxes[0].Mode = AxisMode.Fixed;
                this.Graph.XAxes[0].Range = value;
            }
        }
        /// <summary>
        /// Axis range for the Y axis.
        /// Example GraphControl.SetYAxisRange = new NationalInstruments.UI.Range(0, ((NationalInstruments.UI.WaveformPlot)this.graphControlSetup.Graph.Plots[0]).PositionXAxisRange.Maximum);
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NationalInstruments.UI.Range SetYAxisRange
        {
            get
            {
                return this.Graph.YAxes[0].Range;
            }
            set
            {
                this.Graph.YAxes[0].Mode = AxisMode.Fixed;
                this.Graph.YAxes[0].Range = value;
            }
        }
        /// <summary>
        /// X Axis minimum range
        /// </summary>
        public double XAxisMinimum
        {
            get
            {
                return this.Graph.XAxes[0].Range.Minimum;
            }
            set
            {
                this.Graph.XAxes[0].Mode = AxisMode.Fixed;
                // Builds a new range from the new minimum and the current maximum, so setting one
                // bound keeps the other as it is.
                this.Graph.XAxes[0].Range = new NationalInstruments.UI.Range(value, this.Graph.XAxes[0].Range.Maximum);
            }
        }
        /// <summary>
        /// X Axis maximum range
        /// </summary>
        public double XAxisMaximum
        {
            get
            {
                return this.Graph.XAxes[0].Range.Maximum;
            }
            set
            {
                this.Graph.XAxes[0].Mode = AxisMode.Fixed;
                // Keeps the current minimum and replaces only the maximum, in Fixed mode.
                this.Graph.XAxes[0].Range = new NationalInstruments.UI.Range(this.Graph.XAxes[0].Range.Minimum, value);
            }
        }
        /// <summary>
        /// Y Axis minimum range
        /// </summary>
        public double YAxisMinimum
        {
            get
            {
                return this.Graph.YAxes[0].Range.Minimum;
            }
            set
            {
                this.Graph.YAxes[0].Mode = AxisMode.Fixed;
                // Same pattern for Y: the new minimum with the existing maximum.
                this.Graph.YAxes[0].Range = new NationalInstruments.UI.Range(value, this.Graph.YAxes[0].Range.Maximum);
            }
        }
        /// <summary>
        /// Y Axis maximum range
        /// </summary>
        public double YAxisMaximum
        {
            get
            {
                return this.Graph.YAxes[0].Range.Maximum;
            }
            set
            {
                this.Graph.YAxes[0].Mode = AxisMode.Fixed;
                // New maximum with the existing minimum, in Fixed mode.
                this.Graph.YAxes[0].Range = new NationalInstruments.UI.Range(this.Graph.YAxes[0].Range.Minimum, value);
            }
        }
        #endregion

        #region --- PlotY methods ---

        /// <summary>
        /// Combined list of real and imaginary data.
        /// The number of plots will match the number of channels for IQ data
        /// </summary>
        /// <param name="data"></param>
        public void PlotTime(double[,] data)
        {
            // Plots every row or column, following TwoDimArrayOrientation, with X starting at 0
            // and stepping by 1 per sample.
            this.Graph.PlotYMultiple(data, (DataOrientation)(int)TwoDimArrayOrientation, 0, 1);
        }

        /// <summary>
        /// Multiple
        /// </summary>
        /// <param name="timeData"></param>
        /// <returns>FFT stats</returns>
        public NiFft.FftAnalysis PlotComplexFft(short[] timeData, double sampleRate_MHz, byte sampleBitWidth, bool runAnalysis)
        {
            // The sample count is divided by this value to get the number of FFT bins. Because it
            // is a double, the division is floating point and does not truncate for odd lengths.
            double WaveformLength = 2; //Used for FFT samples
            NiFft.FftAnalysis statsOut;
            double[] yt = NiFft.ComplexFftAndScale(timeData, sampleRate_MHz, sampleBitWidth, runAnalysis, out statsOut);
            // The X axis is centered on zero. For 2048 samples at 245.76 MHz, start is -122.88 and
            // the step is 245.76 / 1024 = 0.24 MHz per bin. This overload plots through the
            // graph's own PlotY, so no color from traceColorOrder is applied.
            this.Graph.PlotY(yt, -1 * sampleRate_MHz / 2, sampleRate_MHz / (timeData.Length / WaveformLength));
            return statsOut;
        }
        /// <summary>
        /// Multiple
        /// </summary>
        /// <param name="timeData"></param>
        /// <returns>FFT stats</returns>
        public NiFft.FftAnalysis PlotComplexFft(int traceIndex, short[] timeData, double sampleRate_MHz, byte sampleBitWidth, bool runAnalysis)
        {
            double WaveformLength = 2; //Used for FFT samples
            NiFft.FftAnalysis statsOut;
            double[] yt = NiFft.ComplexFftAndScale(timeData, sampleRate_MHz, sampleBitWidth, runAnalysis, out statsOut);
            // Same spectrum scaling as the overload above, but it goes through this control's
            // indexed PlotY, which picks the color and may append a plot. See that method for the
            // index it returns.
            this.PlotY(traceIndex, yt, -1 * sampleRate_MHz / 2, sampleRate_MHz / (timeData.Length / WaveformLength));
            return statsOut;
        }
        /// <summary>
        /// Assumes interleaved data without I and Q labeling.
        /// </summary>
        /// <param name="data">array of real data</param>
        /// <param name="interleaveRate">1 (all data) or 2 (I and Q)</param>
        public void PlotTime(System.Array data, uint interleaveRate)
        {
            if (data.Rank != 1) { throw new System.ArgumentException("data array must be 1D array"); }
            // interleaveRate is unsigned, so this check rejects only zero.
            if (interleaveRate < 1) { throw new System.ArgumentException("interleaveRate must be greater than 0"); }
            if (data.Length % (interleaveRate) != 0) { throw new System.ArgumentException("Data array length is not a multiple of the interleave rate."); }
            // multiple plots
            if (interleaveRate > 1)
            {
                // One row per interleaved stream. The loop variable named channel is the sample
                // (column) index and trace is the row.
                double[,] doubleData = new System.Double[interleaveRate, data.Length / interleaveRate];
                for (int channel = 0; channel < doubleData.GetLength(1); channel++)
                {
                    int trace = 0;
                    while (trace < interleaveRate)
                    {
                        // Deinterleaves the data. For 6 samples at rate 2, row 0 receives elements
                        // 0, 2 and 4 and row 1 receives elements 1, 3 and 5.
                        doubleData[trace, channel] = System.Convert.ToDouble(data.GetValue(interleaveRate * channel + trace));
                        trace++;
                    }
                }
                this.Graph.PlotYMultiple(doubleData, DataOrientation.DataInRows, 0, 1);
            }
            else
            {
                if (data.GetType().ToString() == "System.Double[]")
                {
                    this.Graph.PlotY((System.Double[])data);
                }
                else
                {
                    double[] doubleData = new System.Double[data.Length];
                    for (int j = 0; j < data.Length; j++)
                    {
                        doubleData[j] = System.Convert.ToDouble(data.GetValue(j));
                    }
                    this.Graph.PlotY(doubleData);
                }
            }// end if-else
        }

        /// <summary>
        /// Returns the index actually used. An index past the end does not create that slot; it
        /// appends one plot. For example, with 2 plots and traceIndex 5, a plot is added at index 2
        /// and 2 is returned.
        /// </summary>
        public int PlotY(int traceIndex, double[] data, double startX, double deltaX)
        {
            if (this.Graph.Plots.Count > traceIndex)
            {
                // The color is reassigned on every call, so a reused plot always takes its color
                // from traceColorOrder by index.
                this.Graph.Plots[traceIndex].LineColor = getNextTraceColor(traceIndex);
                this.Graph.Plots[traceIndex].PlotY(data, startX, deltaX);
            }
            else
            {
                WaveformPlot temp = new WaveformPlot();
                this.Graph.Plots.Add(temp);
                traceIndex = this.Graph.Plots.Count - 1;
                temp.LineColor = getNextTraceColor(traceIndex);
                // Only newly created plots have antialiasing turned off; reused plots keep their
                // existing setting.
                temp.AntiAliased = false;
                this.Graph.Plots[traceIndex].PlotY(data, startX, deltaX);
            }

            return traceIndex;
        }

        /// <summary>
        /// Writes consecutive plots starting at startTraceIndex and returns the index just after
        /// the last one written, so a later call can continue from there. For example, with 1
        /// existing plot, starting at 0 and 3 arrays, plot 0 is reused, plots 1 and 2 are appended,
        /// and 3 is returned.
        /// </summary>
        public int PlotY(int startTraceIndex, List<double[]> data, double startX, double deltaX)
        {
            int traceIndex = startTraceIndex;

            for (int fileIndex = 0; fileIndex < data.Count; fileIndex++)
            {
                if (this.Graph.Plots.Count > traceIndex)
                {
                    this.Graph.Plots[traceIndex].LineColor = getNextTraceColor(traceIndex);
                    this.Graph.Plots[traceIndex].PlotY(data[fileIndex], startX, deltaX);
                    traceIndex++;
                }
                else
                {
                    WaveformPlot temp = new WaveformPlot();
                    this.Graph.Plots.Add(temp);
                    // When startTraceIndex is past the end, the first appended plot is placed at
                    // Count - 1. The returned index therefore follows the real plot count, not the
                    // requested start.
                    traceIndex = this.Graph.Plots.Count - 1;
                    temp.LineColor = getNextTraceColor(traceIndex);
                    temp.AntiAliased = false;
                    this.Graph.Plots[traceIndex].PlotY(data[fileIndex], startX, deltaX);
                    traceIndex++;
                }
            }

            return traceIndex;
        }

        /// <summary>
        /// Same as the double[] overload, but each int array is first copied into a double array;
        /// int converts to double exactly.
        /// </summary>
        public int PlotY(int startTraceIndex, List<int[]> data, double startX, double deltaX)
        {
            int traceIndex = startTraceIndex;

            for (int fileIndex = 0; fileIndex < data.Count; fileIndex++)
            {
                double[] dat = new double[data[fileIndex].Length];

                for (int index = 0; index < data[fileIndex].Length; index++)
                {
                    dat[index] = data[fileIndex][index];
                }

                if (this.Graph.Plots.Count > traceIndex)
                {
                    this.Graph.Plots[traceIndex].LineColor = getNextTraceColor(traceIndex);
                    this.Graph.Plots[traceIndex].PlotY(dat, startX, deltaX);
                    traceIndex++;
                }
                else
                {
                    WaveformPlot temp = new WaveformPlot();
                    this.Graph.Plots.Add(temp);
                    traceIndex = this.Graph.Plots.Count - 1;
                    temp.LineColor = getNextTraceColor(traceIndex);
                    temp.AntiAliased = false;
                    this.Graph.Plots[traceIndex].PlotY(dat, startX, deltaX);
                    traceIndex++;
                }
            }

            return traceIndex;
        }

        /// <summary>
        /// The short[] variant follows the same copy-then-plot steps as the int[] overload.
        /// </summary>
        public int PlotY(int startTraceIndex, List<short[]> data, double startX, double deltaX)
        {
            int traceIndex = startTraceIndex;
            for (int fileIndex = 0; fileIndex < data.Count; fileIndex++)
            {
                double[] dat = new double[data[fileIndex].Length];
                for (int index = 0; index < data[fileIndex].Length; index++)
                {
                    dat[index] = data[fileIndex][index];
                }

                if (this.Graph.Plots.Count > traceIndex)
                {
                    this.Graph.Plots[traceIndex].LineColor = getNextTraceColor(traceIndex);
                    this.Graph.Plots[traceIndex].PlotY(dat, startX, deltaX);
                    traceIndex++;
                }
                else
                {
                    WaveformPlot temp = new WaveformPlot();
                    this.Graph.Plots.Add(temp);
                    traceIndex = this.Graph.Plots.Count - 1;
                    temp.LineColor = getNextTraceColor(traceIndex);
                    temp.AntiAliased = false;
                    this.Graph.Plots[traceIndex].PlotY(dat, startX, deltaX);
                    traceIndex++;
                }
            }
            return traceIndex;
        }
        #endregion

        #region --- zoom support methods ---

        /// <summary>
        /// Clears the four stacks and pushes one seed range, which undo never removes.
        /// </summary>
        public void SetupLists(double xMin, double xMax, double yMin, double yMax)
        {
            this.xAxisMin.Clear();
            this.xAxisMax.Clear();
            this.yAxisMin.Clear();
            this.yAxisMax.Clear();
            this.xAxisMin.Add(xMin);
            this.xAxisMax.Add(xMax);
            this.yAxisMin.Add(yMin);
            this.yAxisMax.Add(yMax);

            // NAI12995 Zoom/Default button manipulates list...
            Graph.Zoom += new ActionEventHandler(Graph_Zoom);
            // Each call adds another subscription for both events. Repeated calls mean every zoom
            // pushes the range once per subscription, and every undo pops once per subscription.
            Graph.ZoomPanUndone += new ActionEventHandler(Graph_ZoomPanUndone);            
        }

        /// <summary>
        /// Pushes the range after the zoom for the first X and Y axes, keeping the four lists the
        /// same length. Any exception is ignored.
        /// </summary>
        void Graph_Zoom(object sender, ActionEventArgs e)
        {
            try
            {
                this.xAxisMin.Add(((XYGraph)sender).XAxes[0].Range.Minimum);
                this.xAxisMax.Add(((XYGraph)sender).XAxes[0].Range.Maximum);
                this.yAxisMin.Add(((XYGraph)sender).YAxes[0].Range.Minimum);
                this.yAxisMax.Add(((XYGraph)sender).YAxes[0].Range.Maximum);
            }// end try
            catch
            {
            }// end catch
        }// end Graph_Zoom

        void Graph_ZoomPanUndone(object sender, ActionEventArgs e)
        {
            try
            {
                // Runs only when at least one zoom sits above the seed. It pops the top entry and
                // applies the range now on top, so one undo returns to the range before the last
                // zoom.
                if (this.xAxisMin.Count > 1)
                {
                    XYGraph temp = sender as XYGraph;

                    this.xAxisMin.RemoveAt(this.xAxisMin.Count - 1);
                    this.xAxisMax.RemoveAt(this.xAxisMax.Count - 1);
                    this.yAxisMin.RemoveAt(this.yAxisMin.Count - 1);
                    this.yAxisMax.RemoveAt(this.yAxisMax.Count - 1);

                    temp.XAxes[0].Range = new NationalInstruments.UI.Range(this.xAxisMin.Last<double>(), this.xAxisMax.Last<double>());
                    temp.YAxes[0].Range = new NationalInstruments.UI.Range(this.yAxisMin.Last<double>(), this.yAxisMax.Last<double>());
                }// end if
            }// end try
            catch
            {
            }// end catch
        }// end Graph_ZoomPanUndone        

        /// <summary>
        /// Returns the color at that index in traceColorOrder, or Black when the index is past the
        /// end of the list.
        /// </summary>
        private Color getNextTraceColor(int traceIndex)
        {
            if (traceIndex < this.traceColorOrder.Count) { return this.traceColorOrder[traceIndex]; }
            else { return Color.Black; }
        }

        #endregion

        #region --- gui action -----------------------------
        private void btntbZoomFull_Click(object sender, EventArgs e)
        {
            try
            {
                double maxValue = 0;
                double minValue = 0;

                // Switching to AutoScaleExact and back to Fixed makes the graph fit the axes to
                // the plotted data and then freezes that range, so later plots do not rescale it.
                this.Graph.YAxes[0].Mode = AxisMode.Fixed;
                this.Graph.XAxes[0].Mode = AxisMode.Fixed;
                this.Graph.YAxes[0].Mode = AxisMode.AutoScaleExact;
                this.Graph.XAxes[0].Mode = AxisMode.AutoScaleExact;
                this.Graph.YAxes[0].Mode = AxisMode.Fixed;
                this.Graph.XAxes[0].Mode = AxisMode.Fixed;

                // Rounds the Y range outward to multiples of 100. For example, a fitted range of
                // -137.2 to 4.5 becomes -200 to 100; X keeps its exact fitted range.
                maxValue = Math.Ceiling(this.Graph.YAxes[0].Range.Maximum / 100) * 100;
                minValue = Math.Floor(this.Graph.YAxes[0].Range.Minimum / 100) * 100;

                this.Graph.YAxes[0].Range = new NationalInstruments.UI.Range(minValue, maxValue);
            }// end try
            catch
            {
            }// end catch
        }// end btntbZoomFull_Click

        private void btntbZoomXY_Click(object sender, EventArgs e)
        {
            try
            {
                // The three zoom handlers act like radio buttons. CheckOnClick would uncheck a
                // button that was already checked, so the handler re-checks the clicked button and
                // clears the other two.
                this.Graph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
                this.btntbZoomXY.Checked = true;
                this.btntbZoomX.Checked = false;
                this.btntbZoomY.Checked = false;
            }
            catch { }
        }

        private void btntbZoomX_Click(object sender, EventArgs e)
        {
            try
            {
                this.Graph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;
                this.btntbZoomXY.Checked = false;
                this.btntbZoomX.Checked = true;
                this.btntbZoomY.Checked = false;
            }
            catch { }
        }

        private void btntbZoomY_Click(object sender, EventArgs e)
        {
            try
            {
                this.Graph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomY;
                this.btntbZoomXY.Checked = false;
                this.btntbZoomX.Checked = false;
                this.btntbZoomY.Checked = true;
            }
            catch { }
        }
                
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "PNG Files|*.png|BMP Files|*.bmp";
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The type comes from the chosen file's extension, compared case-insensitively.
                // ".png" gives PNG, and ".bmp", any other extension or none gives BMP.
                string extension = Path.GetExtension(dlgSave.FileName);
                ImageType imageType = ImageType.Bmp;
                switch (extension.ToLower())
                {
                    case ".png":
                        imageType = ImageType.Png;
                        break;
                    case ".bmp":
                        imageType = ImageType.Bmp;
                        break;
                    default:
                        imageType = ImageType.Bmp;
                        break;
                }
                this.Graph.ToFile(dlgSave.FileName, imageType);
            }
        }

        #endregion

        #region --- annotation methods ---

        public void AnnotationsClear()
        {
            // Removes every annotation, including any added directly through the public Graph
            // field.
            this.Graph.Annotations.Clear();
        }

        /// <summary>
        /// Color arguments are resolved by name with Color.FromName, so they must be known color
        /// names such as "Red".
        /// </summary>
        public void AnnotationAdd(double x, double y, String label, 
                                    String pointColor = "Blue", String textColor = "Black", String textBackColor = "Transparent")
        {
            XYPointAnnotation ann;
            ann = new XYPointAnnotation(Graph.XAxes[0], Graph.YAxes[0], x, y);
            ann.Caption = label;
            Color foreColor = Color.FromName(textColor);
            ann.CaptionForeColor = foreColor;
            // The caption background is drawn at alpha 128 (about half opacity) over the named
            // color. With the default "Transparent" it stays invisible.
            ann.CaptionBackColor = Color.FromArgb(128, Color.FromName(textBackColor));
            ann.CaptionZOrder = AnnotationZOrder.AbovePlots;
            ann.CaptionVisible = true;

            ann.ShapeVisible = true;
            ann.ShapeSize = new Size(7, 7);
            ann.ShapeStyle = ShapeStyle.Oval;
            ann.ShapeFillColor = Color.Transparent;
            ann.ShapeLineColor = Color.FromName(pointColor);
            ann.AutoHide = true;

            ann.ArrowVisible = false;
            // The caption is placed at a fixed offset of 10 by 10 from the point, with no
            // bounds-based alignment, and no arrow joins them.
            ann.CaptionAlignment = new AnnotationCaptionAlignment(BoundsAlignment.None, 10, 10);

            Graph.Annotations.Add(ann);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the designer's component container when there is one, then lets UserControl
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
