using System;
using System.Windows.Forms;
using DortaTor.Argo.Utilities;
using System.Threading;
using System.Linq;
using DortaTor.Argo.UserControls;

namespace DortaTor.Argo
{
    public static class Program
    {
        public static SplashScreen Splash { get; set; }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The --nunit path builds Argo without a splash thread or message loop, and exceptions
            // propagate.
            if (args.Contains("--nunit"))
            {
                Argo argo = new Argo(args);
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The splash runs its own message loop on a separate thread so it stays responsive
                // while Argo boots.
                // The splash is created before its thread starts, so Argo can close it even when
                // it boots before the splash thread runs.
                Splash = new SplashScreen();
                Thread SplashThread = new Thread(new ThreadStart(DoSplash));
                SplashThread.Start();

                try
                {
                    Argo argo = new Argo(args);
                    Application.Run(argo.MainWindow);
                }
                catch (Exception ex)
                {
                    // A new Log is used because argo's own Log is unreachable when its constructor
                    // threw.
                    Log log = new Log();
                    log.LogException(ex);
                }
            }
        }

        static void DoSplash()
        {
            Application.Run(Splash);
        }
    }
}
