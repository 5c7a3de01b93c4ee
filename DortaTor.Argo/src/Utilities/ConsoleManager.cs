using System;
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;

namespace DortaTor.Argo.Utilities
{
    /// <summary>
    /// Reads the command line and joins the script console to the log. "--nunit" suppresses
    /// dialogs; the first argument that is not an option names a session (.taxidi) file to load
    /// once the plugin is registered.
    /// </summary>
    public class ConsoleManager
    {
        public const string NUNIT = "--nunit";

        private Log log { get; }

        public string TaxidiFile { get; }

        public bool SuppressDialogs { get; }

        public ConnectionModel ConnectionModel { get; private set; }

        public AtlasConsole AtlasConsole { get; private set; }

        public ConsoleManager(Log _log, string[] args)
        {
            log = _log;
            args = args ?? new string[0];

            SuppressDialogs = args.Contains(NUNIT);
            log.SuppressDialogs = SuppressDialogs;

            TaxidiFile = args.FirstOrDefault(arg => !arg.StartsWith("--"));

            log.LogMessage("Command line: " + string.Join(" ", args));

            // An exception escaping a UI event (a typed script line, a menu action) is logged and
            // shown in the console; the message loop goes on.
            Application.ThreadException += (sender, e) =>
            {
                log.LogException(e.Exception);
                AtlasConsole?.WriteLine("# error: " + e.Exception.GetBaseException().Message);
            };
        }

        public void SetModel(ConnectionModel connectionModel)
        {
            ConnectionModel = connectionModel;
        }

        public void RegisterAtlasConsole(AtlasConsole atlasConsole)
        {
            AtlasConsole = atlasConsole;
            atlasConsole.SetLog(log);
            atlasConsole.RegisterConsoleManager(this);
            log.LogMessage("Script console recording to " + log.FileName.Replace(".txt", ".atlas") + ".");
        }
    }
}
