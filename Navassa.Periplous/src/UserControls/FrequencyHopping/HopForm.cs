/*
 * Shows the frames of hop tables A and B as a scrolling list and performs manual Rx or Tx hops on
 * the device. RegisterPlugin builds the list, wraps hop in two transactions behind the commit
 * buttons and subscribes to the models. Each hop pulses the hopping pins, then moves the view
 * model's RuntimeFrameIndex forward and assigns a port to an upcoming frame. Index changes scroll
 * the list, and mode changes relabel the buttons to match which frame a hop will commit.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Tasks.RunTimeTasks;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    public partial class HopForm : ModularView,
        IModelSubscriber<FfhViewModel>, IModelSubscriber<FrequencyHoppingModel>
    {
        private FfhViewModel viewModel { get; set; }

        /// <summary>
        /// Transactions that run hop for the Rx or Tx port when the matching button is clicked.
        /// </summary>
        private DoTransaction HopRx { get; set; }

        private DoTransaction HopTx { get; set; }

        /// <summary>
        /// Reapplies each enabled Rx port's interface gain once an Rx frame has been hopped past.
        /// </summary>
        private SetInterfaceGainTask SetInterfaceGain { get; set; }

        public HopForm() : base(800, 400)
        {
            InitializeComponent();
            Title = "Frequency Hopping";
            scrollToFrameButton.Click += new EventHandler((x,y) => { scrollToCurrentFrame(); });
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            FrequencyHoppingModel model = plugin.DeviceModel.FrequencyHopping;
            viewModel = model.ViewModel;
            HopRx = new DoTransaction(new TrivialDelegate(() => hop(plugin, Ports.Rx)), "hop rx" );
            HopTx = new DoTransaction(new TrivialDelegate(() => hop(plugin, Ports.Tx)), "hop tx" );
            SetInterfaceGain = new SetInterfaceGainTask(plugin);

            commitRxHopButton.Click += HopRx.Do;
            commitTxHopButton.Click += HopTx.Do;

            // Layout is suspended while the old frame controls are cleared and the new ones added,
            // so the panel lays out once at the end.
            SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel1.Controls.Clear();
            tryAddTable(model.ViewModel, model.TableA, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A, 0);
            // Table B is offset by table A's length, so its frame indices continue after table
            // A's.
            tryAddTable(model.ViewModel, model.TableB, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_B, model.TableA.Length);
            flowLayoutPanel1.ResumeLayout(true);
            ResumeLayout(false);

            model.AddSubscriber(this);
            viewModel.AddSubscriber(this);
        }

        private void hop(NavassaPeriplous plugin, Ports port)
        {
            FrequencyHoppingModel model = plugin.DeviceModel.FrequencyHopping;

            // Enable pins go high for every enabled channel of the port, the hop pin or pins
            // toggle, and the enable pins go low again.
            foreach (PortModel channel in plugin.DeviceModel.EnabledPortModels(port))
                plugin.Platform.Fpga9001Device.tdd.Enable_Set(channel.Pin, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_HIGH);
            
            model.HopPin1.ViewModel.Toggle();
            if (model.DualHopEnabled) model.HopPin2.ViewModel.Toggle();

            foreach (PortModel channel in plugin.DeviceModel.EnabledPortModels(port))
                plugin.Platform.Fpga9001Device.tdd.Enable_Set(channel.Pin, fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW);

            // A negative index means no frame is current, so nothing is released; otherwise the
            // current frame's gain is restored if it was Rx, and the frame is marked unassigned.
            if (0 <= viewModel.RuntimeFrameIndex)
            {
                if (Ports.Rx == model.FrameAt(viewModel.RuntimeFrameIndex).Port)
                    foreach (RxPortModelBase rx in plugin.DeviceModel.EnabledRxPorts())
                        SetInterfaceGain.Do(rx.InterfaceGain, true);

                model.FrameAt(viewModel.RuntimeFrameIndex).Port = (Ports)0;
            }

            viewModel.RuntimeFrameIndex += 1;
            // With retuning the next frame gets the port, otherwise the frame after next; e.g.
            // from index 2 the index becomes 3, and frame 3 or frame 4 is marked.
            model.FrameAt(viewModel.RuntimeFrameIndex + (model.RetuningEnabled ? 0 : 1)).Port = port;
        }

        protected void tryAddTable(FfhViewModel viewModel, FfhUploadViewModel table, adrv9001_FhHopTable_e tableId, int offset)
        {
            // Adds nothing when the table is disabled or has no selection.
            if (table.Enabled && table.Selection is object)
                for (int rowIndex=0; rowIndex<table.Selection.Frames.Count; rowIndex++)
                {
                    HopFrame control = new HopFrame();
                    control.SetModel(viewModel, table.Selection.Frames[rowIndex], tableId, rowIndex, offset);
                    flowLayoutPanel1.Controls.Add(control);
                }
        }

        private void scrollToCurrentFrame()
        {
            // Assumes the panel's control order matches frame indices; out-of-range indices,
            // including negative ones, are ignored.
            if (0 <= viewModel.RuntimeFrameIndex && viewModel.RuntimeFrameIndex < flowLayoutPanel1.Controls.Count)
                flowLayoutPanel1.ScrollControlIntoView(flowLayoutPanel1.Controls[viewModel.RuntimeFrameIndex]);
        }

        public void NotifyPropertyChanged(FfhViewModel model, string propertyName)
        {
            if ("RuntimeFrameIndex" == propertyName)
                scrollToCurrentFrame();
        }

        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            if ("Mode" == propertyName)
            {
                // The texts mirror hop's choice between the next frame and the frame after next.
                commitRxHopButton.Text = model.RetuningEnabled ? "Commit Next Frame to Rx and Perform Hop" : "Commit Frame-After-Next to Rx and Perform Hop";
                commitTxHopButton.Text = model.RetuningEnabled ? "Commit Next Frame to Tx and Perform Hop" : "Commit Frame-After-Next to Tx and Perform Hop";
            }
        }
    }
}
