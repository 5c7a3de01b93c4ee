using System;
using System.Drawing;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace DortaTor.Argo.UserControls.Graphing
{
    /// <summary>
    /// The Play/Stop/Save strip above a graph pane. The pane assigns what the buttons run; the
    /// plugin sets PlayButtonEnable; StopButtonEnable is asked again on each connection change.
    /// </summary>
    public class Toolbar : UserControl, IModelSubscriber<ConnectionModel>
    {
        private readonly Button playButton;
        private readonly Button stopButton;
        private readonly Button saveButton;

        public Transaction PlayButtonClick { get; set; }
        public Transaction StopButtonClick { get; set; }
        public TrivialDelegate SaveButtonClick { get; set; }

        /// <summary>
        /// Decides from the connection whether Stop is enabled, e.g. model => model.IsReceiving.
        /// </summary>
        public Func<ConnectionModel, bool> StopButtonEnable { get; set; }

        public bool PlayButtonEnable
        {
            get => playButton.Enabled;
            set => playButton.Enabled = value;
        }

        public bool SaveButtonEnable
        {
            get => saveButton.Enabled;
            set => saveButton.Enabled = value;
        }

        public Toolbar()
        {
            Height = 34;
            playButton = new Button { Text = "Play", Width = 80, Enabled = false, Margin = new Padding(3) };
            stopButton = new Button { Text = "Stop", Width = 80, Enabled = false, Margin = new Padding(3) };
            saveButton = new Button { Text = "Save", Width = 80, Enabled = true, Margin = new Padding(3) };

            // Scripts run the same transactions, so a click is recorded like a typed line.
            playButton.Click += (sender, e) => PlayButtonClick?.Invoke();
            stopButton.Click += (sender, e) => StopButtonClick?.Invoke();
            saveButton.Click += (sender, e) => SaveButtonClick?.Invoke();

            var strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(2) };
            strip.Controls.Add(playButton);
            strip.Controls.Add(stopButton);
            strip.Controls.Add(saveButton);
            Controls.Add(strip);
        }

        public void RegisterPlugin(IPeriplous plugin)
        {
            plugin.ConnectionModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            if (null == StopButtonEnable)
                return;
            // Connection changes may arrive from worker threads.
            ControlUtilities.ExecuteThreadSafe(this, new Action(() => stopButton.Enabled = StopButtonEnable(model)));
        }
    }
}
