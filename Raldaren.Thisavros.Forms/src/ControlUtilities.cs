using System;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    /// <summary>
    /// Created once by the host; the constructor registers the "do quit" command.
    /// </summary>
    public class ControlUtilities
    {
        public static Transaction QuitCommand { get; private set; }

        /// <summary>
        /// Read by models before they adjust dependent values; nothing in this library sets it.
        /// </summary>
        public static bool SuppressValidation { get; set; }

        public ControlUtilities()
        {
            QuitCommand = new DoTransaction(new TrivialDelegate(Application.Exit), "quit");
        }

        /// <summary>
        /// Runs the method on the control's thread, waiting for it; on the control's own thread,
        /// or before its handle exists, it runs directly. A disposed (closed) control is passed over.
        /// </summary>
        public static void ExecuteThreadSafe(Control control, Delegate method)
        {
            if (control.IsDisposed)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                control.Invoke(method);
            }
            else
            {
                method.DynamicInvoke();
            }
        }
    }

    public static class ControlUtilitiesExtensions
    {
        public static void ExecuteThreadSafe(this Control control, Delegate method) =>
            ControlUtilities.ExecuteThreadSafe(control, method);
    }
}
