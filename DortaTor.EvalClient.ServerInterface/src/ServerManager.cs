using System.Threading;

namespace DortaTor.EvalClient.ServerInterface
{
    /// <summary>Starts, stops and watches the board's server program, and runs commands on the board, over SSH.</summary>
    public class ServerManager
    {
        private readonly SshSession session;
        private readonly string serverDirectory;
        private readonly string executable;

        protected ServerManager(SshSession session, string serverDirectory, string executable)
        {
            this.session = session;
            this.serverDirectory = serverDirectory;
            this.executable = executable;
        }

        /// <param name="executable">The server's file name in <paramref name="serverDirectory"/>; may end in '*' to match several.</param>
        public static ServerManager CreateServerManager(string ip, string user, string password, string serverDirectory, string executable)
        {
            return new ServerManager(new SshSession(ip, user, password), serverDirectory, executable);
        }

        /// <summary>A pattern for pgrep/pkill that matches the server's command line but not the shell that runs pgrep.</summary>
        private string ProcessPattern
        {
            get
            {
                string regex = executable.Replace(".", "\\.").Replace("*", ".*");
                return SshSession.Quote("[" + regex.Substring(0, 1) + "]" + regex.Substring(1));
            }
        }

        /// <summary>Starts the server in the background, detached from the login.</summary>
        public void Start(string arguments)
        {
            session.Run($"cd {SshSession.Quote(serverDirectory)} && chmod +x {SshSession.Quote(executable)} && (nohup ./{executable} {arguments} > /dev/null 2>&1 &)", out _);
        }

        /// <summary>Stops every running server that matches the executable.</summary>
        public void Stop(string arguments)
        {
            session.Run($"pkill -f {ProcessPattern} {arguments}", out _);
        }

        public bool IsRunning
        {
            get
            {
                // Exited servers that nothing has reaped yet (zombies) don't count.
                session.Run($"pgrep -f -r R,S,D {ProcessPattern}", out int status);
                return status == 0;
            }
        }

        /// <summary>Powers the board off.</summary>
        public void Shutdown()
        {
            RunCommand("shutdown -h now", false);
        }

        /// <summary>Restarts the board.</summary>
        public void Reboot()
        {
            RunCommand("reboot", false);
        }

        /// <summary>Runs a command on the board. Synchronous: waits and returns its output; otherwise returns at once with an empty string.</summary>
        public string RunCommand(string command, bool synchronous)
        {
            if (synchronous)
                return session.Run(command, out _);
            new Thread(() => { try { session.Run(command, out _); } catch { } }) { IsBackground = true }.Start();
            return string.Empty;
        }
    }
}
