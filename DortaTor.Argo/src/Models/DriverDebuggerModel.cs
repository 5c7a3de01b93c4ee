/*
 * Records log entries only while DebuggingEnabled is true, keeping just the newest as Last and
 * raising a change named "Log" so the view model built in the constructor, which receives this
 * model, can react to it.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using DortaTor.Rosetta.Core;

namespace DortaTor.Argo.Models
{
    public class DriverDebuggerModel : AbstractModel<DriverDebuggerModel>, ILogger
    {
        public const string LOG = "Log";

        public bool DebuggingEnabled { get; set; } = true;
        public DriverDebuggerViewModel ViewModel { get; }

        public DriverDebuggerModel(IPeriplousSupportsCodeGeneration plugin)
        {
            ViewModel = new DriverDebuggerViewModel(this, plugin);
        }

        public ILogEntry Last { get; protected set; }
        protected override string SettingsPrefix => nameof(DriverDebuggerModel);

        /// <summary>
        /// The logger's own history is always empty, so Last is the only place an entry can be read
        /// back.
        /// </summary>
        System.Collections.Generic.IEnumerable<ILogEntry> ILogger.Log => System.Linq.Enumerable.Empty<ILogEntry>();

        public void RecordLogEntry(ILogEntry logEntry)
        {
            if(DebuggingEnabled)
            {
                Last = logEntry;
                PropertyChanged(LOG);
            }
        }
    }
}
