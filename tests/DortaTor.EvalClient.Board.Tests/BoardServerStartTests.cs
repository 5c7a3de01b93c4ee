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
            // The start script runs under a name of this test's own, so only this test's server is watched and stopped, and
            // an online connect of Argo's tests running at the same time (ConnectionModel stops every "Adrv9001Server*") leaves it alone.
            var thisServer = ServerManager.CreateServerManager(Ip, User, Password, serverDir, tag + "_C0");
            thisServer.RunCommand($"mv {serverDir}Adrv9001Server_C0 {serverDir}{tag}_C0", true);
            Zc706Sd20Platform platform = null;
            try
            {
                thisServer.Start("--port " + port);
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
