using System;
using Renci.SshNet;

namespace DortaTor.EvalClient.ServerInterface
{
    /// <summary>The login to the board: a host name or address with a user and password. "localhost" with no
    /// user is this machine's own file system and needs no login.</summary>
    public class SshSession
    {
        public SshSession(string ip, string user, string password)
        {
            IpAddress = ip;
            UserName = user;
            Password = password;
        }

        public string IpAddress { get; }
        public string UserName { get; }
        public string Password { get; }

        /// <summary>Login timeout.</summary>
        public static TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(10);

        public bool IsLocal => IpAddress == null || (IpAddress == "localhost" && string.IsNullOrEmpty(UserName));

        public static SshSession Local => new SshSession("localhost", "", "");

        private ConnectionInfo Connection => new ConnectionInfo(IpAddress, UserName, new PasswordAuthenticationMethod(UserName, Password ?? "")) { Timeout = Timeout };

        /// <summary>Runs a shell command on the board and returns its standard output (and its exit status).</summary>
        public string Run(string command, out int exitStatus)
        {
            using (var client = new SshClient(Connection))
            {
                client.Connect();
                using (var cmd = client.RunCommand(command))
                {
                    exitStatus = cmd.ExitStatus ?? -1;
                    return cmd.Result;
                }
            }
        }

        public SftpClient OpenSftp()
        {
            var client = new SftpClient(Connection);
            client.Connect();
            return client;
        }

        /// <summary>Quotes a value for the board's shell.</summary>
        public static string Quote(string value) => "'" + value.Replace("'", "'\\''") + "'";
    }
}
