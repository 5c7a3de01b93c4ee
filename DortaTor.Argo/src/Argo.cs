/*
 * Boots the application: it logs startup, ensures the temp and user folders exist, builds the main
 * window, then picks a plugin factory and wires the resulting plugin into the window, console, log
 * and connection model. LoadPlugin runs only when a factory was chosen, so LoadedPluginIfAny and
 * ModularViewManager stay null when no plugin is found or the chooser is closed. The static paths
 * are also read elsewhere, such as the plugin scan and the default config lookup that both use
 * InstallDirectory.
 */
using System;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.UserControls;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using DortaTor.Argo.UserControls.SuppressableForms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace DortaTor.Argo
{
	/// <summary>
	/// A top-level object, implements singleton to the degree possible.
	/// </summary>
	public class Argo
    {
        public Log Log { get; } = new Log();

        /// <summary>
        /// Static initializers run in textual order, so this must stay above Version and
        /// InstallDirectory, which read it; placed below them they would see null.
        /// </summary>
        protected static Assembly MyAssembly = Assembly.GetAssembly(typeof(Argo));
        public static Version Version = MyAssembly.GetName().Version;

        /// <summary>
        /// Folder holding the Argo assembly; plugins (*Periplous.dll) and their default .taxidi
        /// config files are looked up here.
        /// </summary>
        public static string InstallDirectory = Path.GetDirectoryName(MyAssembly.Location);
        public static string UserDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DortaTor", "Argo");
        public static string TempDirectory = Path.Combine(Path.GetTempPath(), "DortaTor", "Argo");

        public static string LegacyDirectory = Path.Combine(Path.GetTempPath(), "Argo");

        public MainWindow MainWindow { get; }
        public ConsoleManager ConsoleManager { get; }
        public ModularViewManager ModularViewManager { get; set; }

        public IPeriplous LoadedPluginIfAny { get; private set; }

        public Argo(params string[] args)
        {
            Log.LogMessage($"Booting up Argo {Version} from {InstallDirectory}.");
            ControlUtilities controlUtilities = new ControlUtilities();   //  Instantiate static factory/controller
            TransactionUtilities transactionUtilities = new TransactionUtilities();

            ConsoleManager = new ConsoleManager(Log, args);

            if (Directory.Exists(TempDirectory))
            {
                Log.LogMessage($"Temp files will be stored in {TempDirectory}.");
            }
            else
            {
                Log.LogMessage("Creating Argo temp directory at " + TempDirectory + ".");
                // CreateDirectory also creates missing parent folders, so both the DortaTor and
                // Argo levels appear on first run.
                Directory.CreateDirectory(TempDirectory);
            }

            if (Directory.Exists(UserDirectory))
            {
                Log.LogMessage($"User files will be stored in {UserDirectory}.");
            }
            else
            {
                Log.LogMessage("Creating Argo user directory at " + UserDirectory + ".");
                Directory.CreateDirectory(UserDirectory);
            }

            // The window must exist before LoadPlugin, which hands it to the ConnectionModel and
            // registers the plugin with it.
            MainWindow = new MainWindow(Log);

            // Null when no plugin is found or the chooser dialog is closed without a pick; then no
            // plugin is loaded.
            IPeriplousFactory factory = PluginChooser.InitialPlugin();
            if (factory != null)
            {
                PeriplousSettingsManager SettingsManager = new PeriplousSettingsManager(factory, Log);
                LoadPlugin(factory);
            }

            ConsoleManager.RegisterAtlasConsole(MainWindow.AtlasConsole);
            if (!ConsoleManager.SuppressDialogs)
            {
                Program.Splash.ThreadsafeDispose();
            }
        }

        protected string GetDefaultConfigFileForPlugin(IPeriplousFactory pluginFactory)
        {
            //  first try to locate the config file next to the plugin
            string pluginConfigFileGuess = Path.Combine(InstallDirectory, pluginFactory.Name + ".Periplous.taxidi");
            if (File.Exists(pluginConfigFileGuess))
            {
                Log.LogMessage("Located default config file for plugin at " + pluginConfigFileGuess + ".");
            }
            else
            {
                Log.LogMessage("Failed to locate default config file for plugin at " + pluginConfigFileGuess + ".");
            }

            // The path is returned even when the file is missing; LoadSaveSession then logs that
            // and starts with empty settings.
            return pluginConfigFileGuess;
        }

        protected IPeriplous LoadPlugin(IPeriplousFactory periplousFactory)
        {
            string configFileNameAndPath = GetDefaultConfigFileForPlugin(periplousFactory);

            var SettingsManager = new PeriplousSettingsManager(periplousFactory, Log);
            ModularViewManager = new ModularViewManager(Log, SettingsManager);

            ConnectionModel connectionModel = new ConnectionModel(MainWindow);
            ConsoleManager.SetModel(connectionModel);

            IPeriplous workingPlugin = periplousFactory.CreatePlugin(this, connectionModel, SettingsManager);

            ILoadSaveSession loadSaveSession = new LoadSaveSession(configFileNameAndPath, workingPlugin);

            // Written after LoadSaveSession has already compared the file's version, so that check
            // sees the stored value while any later save records the current plugin version.
            loadSaveSession.WriteSetting("Version", workingPlugin.PERIPLOUS_VERSION);

            // Settings go to the connection model before the plugin registers with the log and
            // loads its own settings from the same session.
            connectionModel.LoadSettings(loadSaveSession);

            Log.RegisterPlugin(workingPlugin);

            Log.LogMessage("Loading plugin " + periplousFactory.Name + " " + workingPlugin.PERIPLOUS_VERSION + ".");

            workingPlugin.LoadSettings(loadSaveSession);

            MainWindow.RegisterPlugin(workingPlugin, ConsoleManager, loadSaveSession);

            //  For SDR board, connectionModel.CurrentSpi registers a callback that is activated when CurrentSpi is updated.
            //  Therefore, RegisterPlugin needs to happen before calling connectionModel.RegisterPlugin.
            connectionModel.RegisterPlugin(workingPlugin);

            // A session file given on the command line is loaded last, through the script engine,
            // so its values are applied after the defaults above.
            if (!string.IsNullOrWhiteSpace(ConsoleManager.TaxidiFile))
            {
                Log.LogMessage("Loading Taxidi file " + ConsoleManager.TaxidiFile + ".");

                TransactionUtilities.ProcessScriptLine($"do load session {ConsoleManager.TaxidiFile}");
            }

            // Assigned only after every step has run, so it stays null if any step above throws.
            LoadedPluginIfAny = workingPlugin;

            return workingPlugin;
        }        
    }
}
