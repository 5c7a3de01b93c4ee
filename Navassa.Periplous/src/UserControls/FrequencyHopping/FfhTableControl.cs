/*
 * Places one hop table's file selector and frame grid under a label, and changes the label as the
 * frequency-hopping mode changes. RegisterPlugin must run first: it sets the table letter,
 * connects the combo box and grid to the shared models, and only then subscribes to mode changes.
 * Because of that order, every later label change already has the letter.
 */
using System.Linq;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    public partial class FfhTableControl : UserControl,
        IModelSubscriber<FrequencyHoppingModel>
    {
        private char tableChar { get; set; }

        public FfhTableControl()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin, FfhUploadViewModel tableModel, adrv9001_FhHopTable_e tableId)
        {
            // The last character of the enum member's name becomes the table letter used in every
            // label.
            this.tableChar = tableId.ToString().Last();
            FrequencyHoppingModel freqHopModel = plugin.DeviceModel.FrequencyHopping;

            this.tableLabel.Text = $"Hop Table {this.tableChar}:";
            this.ffhTableUploadComboBox1.RegisterPlugin(plugin.UserSettings, tableModel);
            this.ffhTable1.SetModel(freqHopModel, tableModel);
            freqHopModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            // The combo box is enabled again on each Mode or DynamicTableLoad change, so leaving
            // the N/A case below turns it back on.
            if (propertyName == "Mode" || propertyName == "DynamicTableLoad")
            {
                this.ffhTableUploadComboBox1.Enabled = true;
                if (model.DynamicTableLoad)
                {
                    if (model.DualHopEnabled)
                    {
                        // Sequences are numbered from the letter: 'B' gives 1 + ('B' - 'A') = 2,
                        // so the label reads "Hop Sequence 2".
                        this.tableLabel.Text = $"Hop Sequence {1 + (this.tableChar - 'A')}";
                    }
                    else if ('A' == this.tableChar)
                    {
                        this.tableLabel.Text = "Hop Sequence";
                    }
                    else
                    {
                        // With dynamic loading and single hop, only the table with letter 'A' gets
                        // a label. Any other table is marked N/A and its selector is disabled.
                        this.tableLabel.Text = "N/A";
                        this.ffhTableUploadComboBox1.Enabled = false;
                    }
                    // Returning here skips the table-style labels below.
                    return;
                }


                if (model.DualHopEnabled)
                {
                    // For 'A' this reads "Hop Tables A1 and A2".
                    this.tableLabel.Text = $"Hop Tables {this.tableChar}1 and {this.tableChar}2";
                }
                else
                {
                    this.tableLabel.Text = $"Hop Table {this.tableChar}";
                }
            }
        }


    }
}
