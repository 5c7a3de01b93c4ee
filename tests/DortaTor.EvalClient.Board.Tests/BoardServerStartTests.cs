using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using DortaTor.EvalClient.ServerInterface;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using DortaTor.Peitho;
using Xunit;

namespace DortaTor.EvalClient.Board.Tests
{
    // Runs against the board's SSH stand-in that .ci/setup-ssh starts (evaluser@127.0.0.1).
    public class BoardServerStartTests
    {
        const string Ip = "127.0.0.1", User = "evaluser", Password = "evaluser";

        [Fact]
        public void StartScriptCopiedToTheBoardStartsTheBoardServer()
        {
            // The plug-in's resources folder as its build lays it out (Resources/Raldaren.Adrv9001.Server holds the start
            // script with the board stand-in beside it), copied as ConnectionModel.SyncResources copies it.
            string resources = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            string tag = "h" + Guid.NewGuid().ToString("N");
            string remote = "/home/evaluser/" + tag + "/adrv9001_server/resources/";
            var board = new DirectoryDescriptor(remote, Ip, User, Password);
            Assert.True(FileManager.Copy(new DirectoryDescriptor(resources, "localhost", "", ""), board,
                new FileCopyPreferences { LatestVersionOnly = true, CheckDiskSpace = true, Exclude = FileFilters.JunctionPoints }));

            int port = StandIn.FreePort();
            string serverDir = remote + "Raldaren.Adrv9001.Server/";
            // Watches and stops only this test's server: its folder is in the command line, so servers of other runs are left alone.
            var thisServer = ServerManager.CreateServerManager(Ip, User, Password, serverDir, tag + "*Adrv9001Server_C0");
            Zc706Sd20Platform platform = null;
            try
            {
                ServerManager.CreateServerManager(Ip, User, Password, serverDir, "Adrv9001Server_C0").Start("--port " + port);
                for (int i = 0; i < 100 && !thisServer.IsRunning; i++)
                    Thread.Sleep(50);
                Assert.True(thisServer.IsRunning);

                // Once it counts as running, the board answers device calls (creating the platform already calls it).
                platform = (Zc706Sd20Platform)EvalClientManager.Instance.PlatformBuilder.CreatePlatform("zc706sd20",
                    new RootExecutionContext(new IPEndPoint(IPAddress.Parse(Ip), port)) { Timeout_ms = 5000 });
                Assert.Equal("0.0.0", platform.CustomerBoard.Fpga9001.Version());

                thisServer.Stop("");
                for (int i = 0; i < 40 && thisServer.IsRunning; i++)
                    Thread.Sleep(50);
                Assert.False(thisServer.IsRunning);
                // Stopping the script stopped the board server it started.
                Assert.Throws<WebException>(() => platform.CustomerBoard.Fpga9001.Version());
            }
            finally
            {
                if (platform != null)
                    EvalClientManager.Instance.PlatformBuilder.Release(platform);
                thisServer.Stop("");
                new DirectoryDescriptor("/home/evaluser/" + tag, Ip, User, Password).DeleteRecursive();
            }
        }
    }
}
