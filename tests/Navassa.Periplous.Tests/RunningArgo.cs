using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo;
using DortaTor.Argo.Core;
using DortaTor.Argo.UserControls;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// One Argo for the whole run, built with "--nunit" on its own UI thread and kept in its
    /// message loop, as the program runs it (as in DortaTor.Argo.Tests). The plug-in is beside the
    /// test assembly, so Argo finds and loads it while booting; notices shown meanwhile are closed.
    /// </summary>
    public sealed class RunningArgo : IDisposable
    {
        public DortaTor.Argo.Argo Argo { get; private set; }

        /// <summary>A window that closing notices leaves open, for a test that watches it across typed lines.</summary>
        public Form KeepOpen { get; set; }

        private readonly Thread uiThread;
        private Exception bootFailure;

        public RunningArgo()
        {
            var ready = new ManualResetEventSlim();
            uiThread = new Thread(() =>
            {
                var noticeCloser = new System.Windows.Forms.Timer { Interval = 100 };
                noticeCloser.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is MainWindow || form is SplashScreen || form == KeepOpen)
                            continue;
                        form.Close();
                        break;
                    }
                };
                noticeCloser.Start();
                try
                {
                    Argo = new DortaTor.Argo.Argo("--nunit");
                }
                catch (Exception ex)
                {
                    bootFailure = ex;
                }
                ready.Set();
                if (Argo != null)
                    Application.Run(Argo.MainWindow);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();

            if (!ready.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("Argo did not boot.");
            if (bootFailure != null)
                throw new InvalidOperationException("Argo did not boot.", bootFailure);
            SpinWait.SpinUntil(() => Argo.MainWindow.IsHandleCreated, TimeSpan.FromSeconds(10));
        }

        public T OnUiThread<T>(Func<T> function) => (T)Argo.MainWindow.Invoke(function);

        public void OnUiThread(Action action) => Argo.MainWindow.Invoke(action);

        /// <summary>
        /// Types a line into the script console and posts a Return key press to it.
        /// </summary>
        public void TypeConsoleLine(string line)
        {
            OnUiThread(() =>
            {
                var input = (TextBox)ConsoleField("scriptingInputPane");
                input.Text = line;
                Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                xplatUI.GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { input.Handle, Enum.ToObject(msg, 0x0100 /* WM_KEYDOWN */), (IntPtr)(int)Keys.Return, IntPtr.Zero });
            });
            // The console clears its input once it has taken the line; a line typed before that would replace it.
            SpinWait.SpinUntil(() => "" == OnUiThread(() => ((TextBox)ConsoleField("scriptingInputPane")).Text), TimeSpan.FromSeconds(30));
        }

        /// <summary>
        /// Types "do connect" (after "do disconnect" when connected) and waits until connecting has
        /// ended: its closing chip reset is echoed and has left every enabled port in HARDWARE_RESET.
        /// </summary>
        public bool Connect(int seconds = 60)
        {
            if (Argo.LoadedPluginIfAny.ConnectionModel.IsConnected)
                TypeConsoleLine("do disconnect");
            int resets = Echoes("do reset");
            TypeConsoleLine("do connect");
            return SpinWait.SpinUntil(() => Echoes("do reset") > resets && ((NavassaPeriplous)Argo.LoadedPluginIfAny).DeviceModel.EnabledPortModels(Ports.Rx | Ports.Tx | Ports.ORx)
                .All(port => ChannelState.HARDWARE_RESET == port.ViewModel.RadioState), TimeSpan.FromSeconds(seconds));
        }

        /// <summary>How many times the console has echoed the line.</summary>
        public int Echoes(string line) => ConsoleOutput.Split('\n').Count(echo => line == echo.Trim());

        /// <summary>The board stand-in, on a free port of this machine (not started).</summary>
        public static BoardServer.BoardServer StandIn()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return new BoardServer.BoardServer(port, BoardServer.BoardServer.LoadClientAssemblies(AppDomain.CurrentDomain.BaseDirectory));
        }

        public string ConsoleOutput => OnUiThread(() => ((TextBox)ConsoleField("scriptingOutputPane")).Text);

        public bool WaitForOutput(string text, int seconds = 30) => SpinWait.SpinUntil(() => ConsoleOutput.Contains(text), TimeSpan.FromSeconds(seconds));

        private object ConsoleField(string name) =>
            typeof(AtlasConsole).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Argo.MainWindow.AtlasConsole);

        public void Dispose()
        {
            if (Argo != null)
                OnUiThread(() => Argo.MainWindow.Close());
            uiThread.Join(TimeSpan.FromSeconds(10));
        }
    }

    [CollectionDefinition("Argo")]
    public class ArgoCollection : ICollectionFixture<RunningArgo> { }
}
