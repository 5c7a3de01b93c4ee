/*
 * Wraps a process's exit as a task, which completes at once for a null process.
 */
using System.Diagnostics;
using System.Threading.Tasks;

namespace Navassa.Periplous
{
    /// <summary>
    /// Process.WaitForExitAsync, which .NET Framework lacks: completes when the process exits.
    /// </summary>
    public static class ProcessExtensions
    {
        public static Task WaitForExitAsync(this Process process)
        {
            var done = new TaskCompletionSource<bool>();
            if (null == process)
            {
                done.SetResult(true);
                return done.Task;
            }
            process.EnableRaisingEvents = true;
            process.Exited += (sender, args) => done.TrySetResult(true);
            // Checked after subscribing, so an exit before the handler was attached still
            // completes the task; TrySetResult lets both paths fire.
            if (process.HasExited)
            {
                done.TrySetResult(true);
            }
            return done.Task;
        }
    }
}
