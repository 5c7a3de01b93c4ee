#region Using directives

using Raldaren.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
#endregion

namespace Raldaren.Tpg.Graph
{
    partial class GraphControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphControl));
            this.Graph = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.plot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.instrumentControlStrip1 = new NationalInstruments.UI.WindowsForms.InstrumentControlStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btntbZoomFull = new System.Windows.Forms.ToolStripButton();
            this.btntbZoomXY = new System.Windows.Forms.ToolStripButton();
            this.btntbZoomX = new System.Windows.Forms.ToolStripButton();
            this.btntbZoomY = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.Graph)).BeginInit();
            this.instrumentControlStrip1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Graph
            // 
            this.Graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Graph.Border = NationalInstruments.UI.Border.None;
            this.Graph.Caption = "Waveform";
            this.Graph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Graph.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.Graph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.ZoomXY;
            this.Graph.Location = new System.Drawing.Point(0, 0);
            this.Graph.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Graph.Name = "Graph";
            this.Graph.PlotAreaBorder = NationalInstruments.UI.Border.None;
            this.Graph.PlotAreaColor = System.Drawing.Color.White;
            this.Graph.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.plot1});
            this.Graph.SelectionColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Graph.Size = new System.Drawing.Size(510, 298);
            this.Graph.TabIndex = 0;
            this.Graph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.Graph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.Graph.ZoomAnimation = false;
            // 
            // plot1
            // 
            this.plot1.LineColor = System.Drawing.Color.Black;
            this.plot1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.plot1.XAxis = this.xAxis1;
            this.plot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.AutoMinorDivisionFrequency = 5;
            this.xAxis1.Caption = "Time";
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.Gainsboro;
            this.xAxis1.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1.MinorDivisions.GridVisible = true;
            // 
            // yAxis1
            // 
            this.yAxis1.AutoMinorDivisionFrequency = 5;
            this.yAxis1.Caption = "Amplitude";
            this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MinorDivisions.GridColor = System.Drawing.Color.Gainsboro;
            this.yAxis1.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1.MinorDivisions.GridVisible = true;
            // 
            // instrumentControlStrip1
            // 
            this.instrumentControlStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.instrumentControlStrip1.AutoSize = false;
            this.instrumentControlStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.instrumentControlStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.instrumentControlStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.instrumentControlStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.toolStripSeparator,
            this.copyToolStripButton,
            this.toolStripSeparator2,
            this.btntbZoomFull,
            this.btntbZoomXY,
            this.btntbZoomX,
            this.btntbZoomY});
            this.instrumentControlStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.instrumentControlStrip1.Location = new System.Drawing.Point(0, 0);
            this.instrumentControlStrip1.Name = "instrumentControlStrip1";
            this.instrumentControlStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.instrumentControlStrip1.Size = new System.Drawing.Size(237, 38);
            this.instrumentControlStrip1.TabIndex = 5;
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 35);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 38);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 35);
            this.copyToolStripButton.Text = "&Copy";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // btntbZoomFull
            // 
            this.btntbZoomFull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btntbZoomFull.Image = ((System.Drawing.Image)(resources.GetObject("btntbZoomFull.Image")));
            this.btntbZoomFull.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntbZoomFull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntbZoomFull.Name = "btntbZoomFull";
            this.btntbZoomFull.Size = new System.Drawing.Size(39, 35);
            this.btntbZoomFull.Text = "Zoom Full";
            this.btntbZoomFull.Click += new System.EventHandler(this.btntbZoomFull_Click);
            // 
            // btntbZoomXY
            // 
            this.btntbZoomXY.Checked = true;
            this.btntbZoomXY.CheckOnClick = true;
            this.btntbZoomXY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btntbZoomXY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btntbZoomXY.Image = ((System.Drawing.Image)(resources.GetObject("btntbZoomXY.Image")));
            this.btntbZoomXY.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntbZoomXY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntbZoomXY.Name = "btntbZoomXY";
            this.btntbZoomXY.Size = new System.Drawing.Size(39, 35);
            this.btntbZoomXY.Text = "Zoom X and Y (Box)";
            this.btntbZoomXY.ToolTipText = "Zoom X and Y (Box)";
            this.btntbZoomXY.Click += new System.EventHandler(this.btntbZoomXY_Click);
            // 
            // btntbZoomX
            // 
            this.btntbZoomX.CheckOnClick = true;
            this.btntbZoomX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btntbZoomX.Image = ((System.Drawing.Image)(resources.GetObject("btntbZoomX.Image")));
            this.btntbZoomX.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntbZoomX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntbZoomX.Name = "btntbZoomX";
            this.btntbZoomX.Size = new System.Drawing.Size(39, 35);
            this.btntbZoomX.Text = "btntbZoomX";
            this.btntbZoomX.ToolTipText = "Zoom X";
            this.btntbZoomX.Click += new System.EventHandler(this.btntbZoomX_Click);
            // 
            // btntbZoomY
            // 
            this.btntbZoomY.CheckOnClick = true;
            this.btntbZoomY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btntbZoomY.Image = ((System.Drawing.Image)(resources.GetObject("btntbZoomY.Image")));
            this.btntbZoomY.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntbZoomY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntbZoomY.Name = "btntbZoomY";
            this.btntbZoomY.Size = new System.Drawing.Size(39, 35);
            this.btntbZoomY.Text = "Zoom Y";
            this.btntbZoomY.Click += new System.EventHandler(this.btntbZoomY_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.instrumentControlStrip1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 298);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(513, 38);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // GraphControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.Graph);
            this.Name = "GraphControl";
            this.Size = new System.Drawing.Size(513, 336);
            ((System.ComponentModel.ISupportInitialize)(this.Graph)).EndInit();
            this.instrumentControlStrip1.ResumeLayout(false);
            this.instrumentControlStrip1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
