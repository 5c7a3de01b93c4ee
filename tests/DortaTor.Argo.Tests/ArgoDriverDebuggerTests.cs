/*
 * Checks that a driver debugger form with a plugin registered in it shows each call made on the
 * plugin's ADRV9001 device as a line of C. It also checks that closing the form stops new lines.
 * All work on the form runs on the shared RunningArgo's UI thread, while the device calls run on
 * the test thread.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo.UserControls.DriverDebugger;
using DortaTor.EvalClient.Adrv9001;
using Xunit;

namespace DortaTor.Argo.Tests
{
    [Collection("Argo")]
    public class ArgoDriverDebuggerTests
    {
        private readonly RunningArgo running;

        public ArgoDriverDebuggerTests(RunningArgo _running)
        {
            running = _running;
        }

        [Fact]
        public void DriverDebuggerTranslatesLiveCallsIntoC()
        {
            var plugin = running.OnUiThread(() => new TestPlugin(running.Argo));
            // As the View menu opens it: the form is created and the plugin registered with it.
            var form = running.OnUiThread(() =>
            {
                var f = new DriverDebuggerForm();
                f.RegisterPlugin(plugin);
                f.Show();
                return f;
            });

            // The call runs on the test thread, so the check below polls the panel for up to 10
            // seconds instead of expecting the line to be there at once.
            plugin.Device.rx.Gain_Get(common_ChannelNumber_e.CHANNEL_2, out byte gainIndex);

            var panel = running.OnUiThread(() => form.Controls[0]);
            // The output box is a private field of the panel and is reached by reflection;
            // form.Controls[0] is taken to be that panel.
            var output = (TextBox)typeof(DriverDebuggerPanel).GetField("output", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
            Assert.True(SpinWait.SpinUntil(() => running.OnUiThread(() => output.Text).Contains(
                "error_code = raldaren_adrv9001_Rx_Gain_Get(adrv9001Device_0, RALDAREN_CHANNEL_2, &gainIndex_Gain_Get);"), TimeSpan.FromSeconds(10)),
                running.OnUiThread(() => output.Text));

            // Closed, the debugger records nothing more.
            running.OnUiThread(() => form.Close());
            plugin.Device.rx.Gain_Get(common_ChannelNumber_e.CHANNEL_1, out gainIndex);
            // Only the CHANNEL_1 text is checked for absence, because the CHANNEL_2 line recorded
            // before closing stays in the box.
            Assert.DoesNotContain("RALDAREN_CHANNEL_1", running.OnUiThread(() => output.Text));
        }
    }
}
