/*
 * Asks the user whether to go ahead with frequency hopping on channel 1 only, and returns true for
 * Yes.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    public static class SingleChannelFrequencyHoppingWarning
    {
        public static bool ReassignChannelsAndEnableFrequencyHopping(NavassaPeriplous plugin)
        {
            // With dialogs suppressed, the method answers yes without showing anything, so it
            // never blocks.
            if (plugin.Log.SuppressDialogs)
                return true;

            // DefaultDesktopOnly shows the box on the active desktop rather than tying it to an
            // owner window.
            DialogResult dr = MessageBox.Show("Currently, Frequency Hopping is only supported on Channel 1. " +
                                              "In the future we will support two-channel Frequency Hopping. " +
                                              "Would you like to go ahead with Frequency Hopping on Channel 1?",
                                              "Invalid Channel Selection",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Exclamation,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly);
            
            // No, the only other button, gives false.
            return (DialogResult.Yes == dr);
        }
    }
}
