/*
 * Shows the executed hop sequences for hop signals 1 and 2 in two read-only grids. The grids are
 * refilled from the frequency hopping model each time the page appears.
 */
using System.Windows.Forms;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Last wizard page: the hops the chosen configuration executes, per channel.
    /// </summary>
    public class ExecutedSequenceWizardPage : WizardPage
    {
        private FrequencyHoppingModel hopping;
        private DataGridView sequence1 = newGrid();
        private DataGridView sequence2 = newGrid();

        /// <summary>
        /// Both grids share these nine columns, so each sequence row must hold its values in this
        /// order.
        /// </summary>
        private static DataGridView newGrid()
        {
            var grid = new DataGridView { Width = 760, Height = 250, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            foreach (var header in new[] { "Table", "Index", "Carrier (Hz)", "Gain pins 1", "Rx1 gain", "Tx1 atten", "Gain pins 2", "Rx2 gain", "Tx2 atten" })
                grid.Columns.Add(header, header);
            return grid;
        }

        public void RegisterPlugin(NavassaPeriplous plugin, ExecutedSequenceWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            hopping = plugin.DeviceModel.FrequencyHopping;
            AddControls(Note("Hop signal 1"), sequence1, Note("Hop signal 2"), sequence2);
        }

        public override void NotifyAppeared()
        {
            // Clearing first stops a revisit from appending to the old rows. The grids then show
            // sequences based on choices made on earlier pages.
            sequence1.Rows.Clear();
            sequence2.Rows.Clear();
            hopping.ExecutedSequence1.ForEach(row => sequence1.Rows.Add(row));
            hopping.ExecutedSequence2.ForEach(row => sequence2.Rows.Add(row));
        }
    }
}
