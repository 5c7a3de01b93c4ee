using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo.Models;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Peitho;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// File ▸ Force Update Boot on the board (this machine, over the SSH login): the boot files stay
    /// on the platform unless the user goes on with the update.
    /// </summary>
    [Collection("Argo")]
    public class ForceUpdateBootTests
    {
        private const string bootDir = "/home/platform/";
        private readonly RunningArgo running;
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        public ForceUpdateBootTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>A board that says it is a ZC706.</summary>
        private class Zc706Hal : fpga9001_hal_wrapper
        {
            public Zc706Hal(ExecutionContextBase context) : base(context) { }

            public override int CurrentPlatform_Get(out fpga9001_Platform_e platform)
            {
                platform = fpga9001_Platform_e.FPGA9001_PLATFORM_ZC706;
                return 0;
            }
        }

        /// <summary>
        /// Clicks the item with a boot file on the platform; the notice or question it shows is
        /// closed unanswered (as "No"). Returns whether the boot file is still there.
        /// </summary>
        private bool bootFileKeptAfterForceUpdateBoot()
        {
            bool created = !Directory.Exists(bootDir);
            Directory.CreateDirectory(bootDir);
            Process.Start(new ProcessStartInfo("chmod", "777 " + bootDir) { UseShellExecute = false }).WaitForExit();
            string bootFile = Path.Combine(bootDir, $"BOOT-{Guid.NewGuid():N}.BIN");
            File.WriteAllText(bootFile, "boot");
            try
            {
                running.OnUiThread(() => ((ToolStripMenuItem)running.Argo.MainWindow.MainMenu.Items.Cast<ToolStripItem>().First(i => "File" == i.Text))
                    .DropDownItems.Cast<ToolStripItem>().First(i => "Force Update Boot" == i.Text).PerformClick());
                return File.Exists(bootFile);
            }
            finally
            {
                File.Delete(bootFile);
                if (created)
                    Directory.Delete(bootDir, true);
            }
        }

        [Fact]
        public void BootFilesStayWhenThePlatformIsNotIdentifiedOrTheUserAnswersNo()
        {
            running.TypeConsoleLine("do disconnect");
            SpinWait.SpinUntil(() => ConnectionStatus.Disconnected == plugin.ConnectionModel.ConnectionStatus, TimeSpan.FromSeconds(10));
            running.OnUiThread(() => plugin.ConnectionModel.Offline = true);
            Assert.True(running.Connect(), running.ConsoleOutput);
            var device = plugin.Platform.Fpga9001Device;
            var hal = device.hal;
            try
            {
                // The board answers an unsupported platform: "Unable to identify FPGA".
                Assert.True(bootFileKeptAfterForceUpdateBoot());

                // A ZC706: the question to proceed is not answered Yes.
                device.hal = new Zc706Hal(new RootExecutionContext(new IPEndPoint(IPAddress.Loopback, 0)));
                Assert.True(bootFileKeptAfterForceUpdateBoot());
            }
            finally
            {
                device.hal = hal;
                running.TypeConsoleLine("do disconnect");
            }
        }
    }
}
