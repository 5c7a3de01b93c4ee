/*
 * Shows the receive port's gain table as a read-only grid with one row per table entry, and
 * rebuilds the whole grid whenever the subscribed RxPortModel reports a GainTable change.
 * populateGrid clears the grid, numbers rows upward from the minimum extant gain index, and
 * derives each row's attenuation from the maximum index. For rows with nonzero external control it
 * finds a matching row, then colours each row by its external control value.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;
using System;
using System.Drawing;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    public partial class GainTableGrid : UserControl,IModelSubscriber<RxPortModel>
    {
        
        public GainTableGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by SetModel and read by populateGrid; the grid stays empty until a GainTable change
        /// is notified.
        /// </summary>
        private RxPortModel rx1;
        public void SetModel(RxPortModel _rx1)
        {
            rx1 = _rx1;
            rx1.AddSubscriber(this);
        }
        private void populateGrid()
        {
            ControlUtilities.ExecuteThreadSafe(this, () =>
            {
                dataGridView1.Rows.Clear();
                int firstExtantGainTableIndex = rx1.GainIndex.MinMaxGainIndex.MinExtantGainIndex;
                int lastExtantGainTableIndex = rx1.GainIndex.MinMaxGainIndex.MaxExtantGainIndex;
                int duplicates = 0;


                foreach (adrv9001_RxGainTableRow_t row in rx1.GainTable)
                {


                    // Reset for each row, so rows with extControl 0 always show "N/A".
                    duplicates = 0;
                    // Search the gain table for rows with the same analog config.
                    // If the External Gain Control is 0 we dont need to check for Duplicate IgainIndecies.
                    if (0 < row.extControl)
                    {
                        
                        // i tracks the index of row1. duplicates ends as the index of the last row
                        // with the same rxFeGain and digGain, which can be this row itself.
                        int i = rx1.GainIndex.MinMaxGainIndex.MinExtantGainIndex;
                        foreach (adrv9001_RxGainTableRow_t row1 in rx1.GainTable)
                        {
                            if (row1.rxFeGain == row.rxFeGain && row1.digGain == row.digGain)
                            {
                                duplicates = i;
                            }
                            i++;
                        }
                        
                    }
                    
                        // Arguments run left to right, so attenuation sees the incremented index.
                        // With min 190 and max 200, row 190 gets -0.5 * (1 + 200 - 191) = -5 and
                        // row 200 gets 0.
                        dataGridView1.Rows.Add
                        (
                            firstExtantGainTableIndex++,
                            -0.5 * (1 + lastExtantGainTableIndex - firstExtantGainTableIndex),
                            row.rxFeGain,
                            row.extControl,
                            row.digGain,
                            duplicates == 0 ? "N/A" : duplicates.ToString()
                        );

                   
                    
                }

              

                // Change Background color based on External Gain Control
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Cell 3 holds extControl; values outside 0 to 3 keep the default colour.
                    int tempValue = Convert.ToInt32(row.Cells[3].Value);

                    switch (tempValue)
                    {
                        case 0:
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                            break;
                        case 1:
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                            break;
                        case 2:
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                            break;
                        case 3:
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                            break;
                    }
                }
            });
        }

        public void NotifyPropertyChanged(RxPortModel model, string propertyName)
        {
            // Other property changes leave the grid as it is.
            if (propertyName == nameof(RxPortModel.GainTable))
            {
                populateGrid();
            }
            return;
        }
    }

}
