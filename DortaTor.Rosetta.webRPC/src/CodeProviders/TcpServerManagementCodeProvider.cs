/*
 * Emits script code in the snippet provider's syntax that creates a server manager from stored
 * connection properties, starts it, and polls until it reports running or five attempts pass.
 * TcpServerProperties is an immutable holder for those values.
 */
namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.Rosetta.CodeProviders;
    using System.Text;

    public class TcpServerManagementCodeProvider : IServerManagementCodeProvider
    {
        public TcpServerManagementCodeProvider(TcpServerProperties serverProperties, SnippetProvider snippetProvider)
        {
            ServerProperties = serverProperties;
            SnippetProvider = snippetProvider;
        }

        protected TcpServerProperties ServerProperties { get; }
        protected SnippetProvider SnippetProvider { get; }

        public void WriteServerManagementCode(StringBuilder builder)
        {
            var suffix = SnippetProvider._suffix;
            var declaration = SnippetProvider._declaration;
            var del = SnippetProvider._stringDelimiter;

            builder.AppendLine(declaration + "username = " + del + ServerProperties._username + del + suffix);
            builder.AppendLine(declaration + "password = " + del + ServerProperties._password + del + suffix);
            // Backslashes become forward slashes, so D:\srv\bin is emitted as D:/srv/bin.
            builder.AppendLine(declaration + "serverLocation = " + del + ServerProperties._server_path.Replace('\\', '/') + del + suffix);
            builder.AppendLine(declaration + "serverName = " + del + ServerProperties._server_name + del + suffix);

            // The generated call passes the IP address as a literal and the other four values
            // through the variables declared above, so those declarations must come before it.
            builder.AppendLine(declaration + "serverManager = ServerManager.CreateServerManager(" + del + ServerProperties._ip_address + del + ", username, password, serverLocation, serverName)" + SnippetProvider._suffix);
            // Start receives an empty string literal made of two delimiters.
            builder.AppendLine("serverManager.Start(" + del + del + ")" + suffix);

            builder.AppendLine(declaration + "connectionAttempts = 0" + suffix);
            // The loop sleeps 200 ms per failed check and stops after five, so the script waits at
            // most about one second. It then continues whether or not the server is running.
            builder.AppendLine("while (" + SnippetProvider._not + "serverManager.IsRunning " + SnippetProvider._and + " connectionAttempts < 5)" + SnippetProvider._openBlock);
            builder.AppendLine(SnippetProvider._indent + SnippetProvider._sleep_ms(200) + suffix);
            builder.AppendLine(SnippetProvider._indent + "connectionAttempts = connectionAttempts + 1" + suffix);
            // A null close block produces an empty line.
            builder.AppendLine((SnippetProvider._closeBlock ?? ""));
        }
    }

    public sealed class TcpServerProperties
    {
        public TcpServerProperties(string ip_address, string username, string password, string server_path, string server_name, string port_number)
        {
            this._ip_address = ip_address;
            this._username = username;
            this._password = password;
            this._server_path = server_path;
            this._server_name = server_name;
            this._port_number = port_number;
        }

        public string _ip_address { get; }
        public string _username { get; }
        public string _password { get; }
        public string _server_path { get; }
        public string _server_name { get; }
        public string _port_number { get; }
    }
}
