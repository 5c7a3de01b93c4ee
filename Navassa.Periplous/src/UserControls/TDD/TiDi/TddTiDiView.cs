/*
 * Displays the TDD timing diagram image and keeps it in step with the device model. After
 * RegisterPlugin, a 250 ms timer calls render, which follows whichever diagram view model the TDD
 * model currently offers, copies its settings into the toolbar and starts a rebuild when its Tcl
 * changed. The model then reports a new TiDiFile through NotifyPropertyChanged, which loads the
 * image on the UI thread. Toolbar edits flow the other way, into the current view model, and
 * NotifyClosing stops the timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;

using Navassa.Periplous.ViewModels.AutoTdd;

namespace Navassa.Periplous.UserControls.TDD.TiDi
{
    /// <summary>
    /// Shows the automated TDD timing diagram. A timer renders the diagram again whenever its Tcl
    /// description changed, and the image the renderer wrote is shown once it is published.
    /// </summary>
    public class TddTiDiView : ModularView, IModelSubscriber<TddTiDiViewModel>
    {
        private PictureBox pictureBox1;
        private Panel scrollPanel;
        private FlowLayoutPanel toolbar;
        private EnumComboBox<TiDiSizes> sizeBox;
        private EnumComboBox<HopDiFraming> framingBox;
        private UInt8TextBox numFramesBox;
        private Timer renderTimer;

        /// <summary>
        /// Both stay null until RegisterPlugin and the first successful render, so every handler
        /// checks them first.
        /// </summary>
        private NavassaPeriplous plugin;
        private TddTiDiViewModel tiDi;

        public TddTiDiView() : base(900, 500)
        {
            this.InitializeComponent();
            this.Title = "TDD Timing Diagram";
        }

        public void RegisterPlugin(NavassaPeriplous _plugin)
        {
            plugin = _plugin;

            // Edits go only to the diagram in use; framing and frame count apply only when it is a
            // hopping diagram and are dropped otherwise.
            this.sizeBox.SelectedIndexChanged += (x, y) =>
            {
                if (null != tiDi && this.sizeBox.SelectedValue is TiDiSizes size) tiDi.Size = size;
            };
            this.framingBox.SelectedIndexChanged += (x, y) =>
            {
                if (tiDi is TddHopDiViewModel hopDi && this.framingBox.SelectedValue is HopDiFraming framing) hopDi.Framing = framing;
            };
            // The box accepts frame counts from 1 to 20; other text is refused there and never
            // reaches the model.
            this.numFramesBox.MinimumAndMaximumBounds(1, 20);
            this.numFramesBox.Submit += (x, y) =>
            {
                if (tiDi is TddHopDiViewModel hopDi) hopDi.NumFrames = this.numFramesBox.Value;
            };

            // render runs once at once and then on every tick, so a diagram appears without
            // waiting for the first interval.
            this.renderTimer.Tick += (x, y) => this.render();
            this.renderTimer.Start();
            this.render();
        }

        public override void NotifyClosing()
        {
            // Stopping the timer keeps render from running after the view is closed.
            this.renderTimer.Stop();
            base.NotifyClosing();
        }

        /// <summary>
        /// Follows the diagram the TDD model offers now (pins, or hops while hopping), and renders
        /// it when its description changed.
        /// </summary>
        private void render()
        {
            var current = plugin?.DeviceModel?.TDD?.TiDi;
            if (null == current) return;

            // A different object means the TDD model switched diagrams, e.g. from pins to hops.
            // The view subscribes to the new one, copies its size, framing and frame count into
            // the toolbar, builds it and shows its current file.
            if (!ReferenceEquals(current, tiDi))
            {
                tiDi = current;
                tiDi.AddSubscriber(this);
                this.sizeBox.SelectedValue = tiDi.Size;
                var hopDi = tiDi as TddHopDiViewModel;
                // The framing and frame-count boxes are shown only for a hopping diagram.
                this.framingBox.Visible = this.numFramesBox.Visible = null != hopDi;
                if (null != hopDi)
                {
                    this.framingBox.SelectedValue = hopDi.Framing;
                    this.numFramesBox.Value = hopDi.NumFrames;
                }
                tiDi.BuildTiDi();
                this.showImage(tiDi.TiDiFile);
            }

            // Checked on every tick, so a changed description is rebuilt within one timer
            // interval; the new image arrives later through NotifyPropertyChanged.
            if (tiDi.TclChanged)
            {
                tiDi.BuildTiDiTask();
            }
        }

        public void NotifyPropertyChanged(TddTiDiViewModel model, string propertyName)
        {
            // Notifications from a diagram no longer in use are ignored. The image is loaded
            // through ExecuteThreadSafe because the notification can come from a thread other than
            // the UI thread.
            if (ReferenceEquals(model, tiDi) && nameof(TddTiDiViewModel.TiDiFile) == propertyName)
            {
                ControlUtilities.ExecuteThreadSafe(this, new Action(() => this.showImage(model.TiDiFile)));
            }
        }

        /// <summary>
        /// Shows the image file; a file not (yet) written leaves the picture empty. The image is
        /// copied, so the file is not kept open.
        /// </summary>
        private void showImage(string file)
        {
            Image image = null;
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
            {
                try
                {
                    // Decoding from a stream and copying into a new Bitmap lets both be disposed
                    // here, so the file is not locked when it is written again.
                    using (var stream = File.OpenRead(file))
                    using (var read = Image.FromStream(stream))
                    {
                        image = new Bitmap(read);
                    }
                }
                catch (Exception)
                {
                    // Any read or decode failure blanks the picture instead of throwing.
                    image = null;
                }
            }
            // The old image is disposed only after the picture box no longer uses it.
            var old = this.pictureBox1.Image;
            this.pictureBox1.Image = image;
            old?.Dispose();
        }

        private void InitializeComponent()
        {
            this.toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            this.sizeBox = new EnumComboBox<TiDiSizes> { Width = 100 };
            this.framingBox = new EnumComboBox<HopDiFraming> { Width = 100 };
            this.numFramesBox = new UInt8TextBox { Width = 40 };
            this.toolbar.Controls.Add(new Label { Text = "Size", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            this.toolbar.Controls.Add(this.sizeBox);
            this.toolbar.Controls.Add(this.framingBox);
            this.toolbar.Controls.Add(this.numFramesBox);
            this.scrollPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            this.pictureBox1 = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(0, 0) };
            this.scrollPanel.Controls.Add(this.pictureBox1);
            this.renderTimer = new Timer { Interval = 250 };
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.toolbar);
            this.Name = "TddTiDiView";
        }
    }
}
