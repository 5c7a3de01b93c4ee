/*
 * Shows a table of DPD hopping regions, one row per region model. Each row has editable lower and
 * upper bounds in MHz and a read-only in-use column. SetModel builds the rows and binds each text
 * box to getter and setter transactions that convert between the model's Hz values and MHz. It
 * then fills the cells and subscribes to every region and to the device model. Region notices
 * refresh the matching cell, and device notices enable or disable the whole group with frequency
 * hopping.
 */
using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using DortaTor.Argo.Interfaces;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.DPD;

namespace Navassa.Periplous.UserControls.DpdConfigurationTab
{
    /// <summary>
    /// The frequency-hopping DPD regions: the lower and upper bound of each, in MHz. A region is
    /// in use while its lower bound is below its upper bound. Editable while hopping is enabled.
    /// </summary>
    public class DpdRegionsGroupBox : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<DpdRegionModel>
    {
        private GroupBox groupBox1;
        private TableLayoutPanel table;
        /// <summary>
        /// Gives the table's row order. The three getter arrays share these indexes, and
        /// NotifyPropertyChanged finds a region by its position here.
        /// </summary>
        private DpdRegionModel[] regions;
        private BoundedTextBoxGetterTransaction<double>[] lowerGet;
        private BoundedTextBoxGetterTransaction<double>[] upperGet;
        private LabelGetterTransaction[] enableGet;

        public DpdRegionsGroupBox()
        {
            this.groupBox1 = new GroupBox { Text = "DPD Frequency Hopping Regions", Dock = DockStyle.Fill };
            this.table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };
            this.groupBox1.Controls.Add(this.table);
            this.Controls.Add(this.groupBox1);
            this.Name = "DpdRegionsGroupBox";
            this.Size = new System.Drawing.Size(598, 477);
        }

        public void SetModel(NavassaDeviceModel deviceModel, DpdConfigurationModel dpdModel)
        {
            regions = dpdModel.Regions;
            lowerGet = new BoundedTextBoxGetterTransaction<double>[regions.Length];
            upperGet = new BoundedTextBoxGetterTransaction<double>[regions.Length];
            enableGet = new LabelGetterTransaction[regions.Length];

            // Row 0 holds the headers, so region ii goes in row ii + 1.
            this.table.Controls.Add(new Label { Text = "Region", AutoSize = true }, 0, 0);
            this.table.Controls.Add(new Label { Text = "Lower bound (MHz)", AutoSize = true }, 1, 0);
            this.table.Controls.Add(new Label { Text = "Upper bound (MHz)", AutoSize = true }, 2, 0);
            this.table.Controls.Add(new Label { Text = "In use", AutoSize = true }, 3, 0);
            for (int ii = 0; ii < regions.Length; ii++)
            {
                var region = regions[ii];
                var lower = new PositiveDoubleTextBox { Width = 120 };
                var upper = new PositiveDoubleTextBox { Width = 120 };
                var enabled = new Label { AutoSize = true };

                // The getter shows Hz as MHz, so 2400500000 Hz displays as 2400.5. The transaction
                // name swaps Hz for MHz to match the displayed unit.
                lowerGet[ii] = new BoundedTextBoxGetterTransaction<double>(lower, () => region.LowerBound_Hz / 1e6, region.PrefixedProperty(nameof(DpdRegionModel.LowerBound_Hz)).Replace("Hz", "MHz"));
                // The setter rounds to the nearest whole Hz before storing, so 2400.5000004 MHz
                // becomes 2400500000 Hz. It runs only when the text box raises Submit.
                var lowerSet = new BoundedTextBoxSetterTransaction<double>(x => region.LowerBound_Hz = (ulong)Math.Round(x * 1e6), region.PrefixedProperty(nameof(DpdRegionModel.LowerBound_Hz)).Replace("Hz", "MHz"));
                lower.Submit += lowerSet.Set;
                upperGet[ii] = new BoundedTextBoxGetterTransaction<double>(upper, () => region.UpperBound_Hz / 1e6, region.PrefixedProperty(nameof(DpdRegionModel.UpperBound_Hz)).Replace("Hz", "MHz"));
                var upperSet = new BoundedTextBoxSetterTransaction<double>(x => region.UpperBound_Hz = (ulong)Math.Round(x * 1e6), region.PrefixedProperty(nameof(DpdRegionModel.UpperBound_Hz)).Replace("Hz", "MHz"));
                upper.Submit += upperSet.Set;
                // In use has no setter. Its text comes from the model's Enable as Yes or No.
                enableGet[ii] = new LabelGetterTransaction(enabled, () => region.Enable ? "Yes" : "No", region.PrefixedProperty(nameof(DpdRegionModel.Enable)));

                this.table.Controls.Add(new Label { Text = region.Region.ToString(), AutoSize = true }, 0, ii + 1);
                this.table.Controls.Add(lower, 1, ii + 1);
                this.table.Controls.Add(upper, 2, ii + 1);
                this.table.Controls.Add(enabled, 3, ii + 1);

                lowerGet[ii].Get();
                upperGet[ii].Get();
                enableGet[ii].Get();
                // Subscribing after the first fill means later region changes refresh the row
                // through NotifyPropertyChanged.
                region.AddSubscriber(this);
            }

            // Editing follows the frequency hopping flag from the start; later changes arrive as
            // device notices.
            this.groupBox1.Enabled = deviceModel.FrequencyHoppingEnabled;
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // The enable change runs through ExecuteThreadSafe on the group box rather than being
            // set directly, since notices need not arrive on the UI thread.
            if (nameof(NavassaDeviceModel.FrequencyHoppingEnabled) == propertyName)
                ControlUtilities.ExecuteThreadSafe(this.groupBox1, new Action(() => this.groupBox1.Enabled = model.FrequencyHoppingEnabled));
        }

        public void NotifyPropertyChanged(DpdRegionModel model, string propertyName)
        {
            // Regions not in the array are ignored. Properties other than the three bound ones
            // fall through the switch.
            int ii = Array.IndexOf(regions, model);
            if (ii < 0) return;
            switch (propertyName)
            {
                case nameof(DpdRegionModel.LowerBound_Hz): lowerGet[ii].Get(); break;
                case nameof(DpdRegionModel.UpperBound_Hz): upperGet[ii].Get(); break;
                case nameof(DpdRegionModel.Enable): enableGet[ii].Get(); break;
            }
        }
    }
}
