/*
 * Shows one hop-table frame as read-only labels, with a suffix naming the port it is assigned to.
 * SetModel must be called once before use: it fills the labels, resets the frame's port and
 * subscribes to the frame and the shared view model. Afterwards the control turns cyan while it is
 * the runtime frame and rewrites its suffix when the port changes.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    public partial class HopFrame : UserControl, 
        IModelSubscriber<FfhViewModel>, IModelSubscriber<HopFrameViewModel>
    {
        public HopFrame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index of this frame across both tables, compared against RuntimeFrameIndex.
        /// </summary>
        private int frameIndex { get; set; }

        public void SetModel(FfhViewModel viewModel, HopFrameViewModel model, adrv9001_FhHopTable_e tableId, int rowIndex, int offset)
        {
            // E.g. table B row 3, with a table A length of 64, gives 67.
            frameIndex = rowIndex + offset;
            // The table letter is the last character of the enum name, e.g. RALDAREN_ADRV9001_FHTABLE_B
            // gives "B". The "(Unassigned)" suffix is later rewritten when the port changes.
            frameSourceReadout.Text = "Table " + tableId.ToString().Last<char>() + " Row " + rowIndex.ToString() + " (Unassigned)";
            carrierFreqReadout.Text = "Carrier Frequency: " + model.CarrierFrequency_Hz.ToString() + " Hz";
            rx1GainReadout.Text = "Rx1 Gain Index: " + model.Rx1GainIndex.ToString();
            rx2GainReadout.Text = "Rx2 Gain Index: " + model.Rx2GainIndex.ToString();
            offsetFreq1Readout.Text = "Rx1 Offset Frequency: " + model.OffsetFrequency1_Hz.ToString() + " Hz";
            offsetFreq2Readout.Text = "Rx2 Offset Frequency: " + model.OffsetFrequency2_Hz.ToString() + " Hz";
            tx1AttenReadout.Text = "Tx1 Attenuation: " + model.Tx1Attenuation_dB.ToString() + " dB";
            tx2AttenReadout.Text = "Tx2 Attenuation: " + model.Tx2Attenuation_dB.ToString() + " dB";

            // The frame starts unassigned, which matches the label suffix; the subscription
            // follows afterwards.
            model.Port = (Ports)0;

            viewModel.AddSubscriber(this);
            model.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(FfhViewModel model, string propertyName)
        {
            if ("RuntimeFrameIndex" == propertyName)
                ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    // Every frame gets each index change, so the previous highlight turns back to
                    // white as the new one turns cyan.
                    BackColor = frameIndex == model.RuntimeFrameIndex? Color.Cyan: Color.White;
                }));
        }

        public void NotifyPropertyChanged(HopFrameViewModel model, string propertyName)
        {
            if ("Port" == propertyName)
            {
                // Whichever of the three suffixes is present is swapped for the new one; e.g.
                // "Table A Row 3 (Unassigned)" with port Rx becomes "Table A Row 3 (Rx)".
                string oldValue = (Ports)0 == model.Port ? "(Unassigned)" : "(" + model.Port.ToString()  + ")";
                frameSourceReadout.Text =
                    frameSourceReadout.Text
                    .Replace("(Unassigned)", oldValue)
                    .Replace("(Rx)", oldValue)
                    .Replace("(Tx)", oldValue);
            }
        }
    }
}
