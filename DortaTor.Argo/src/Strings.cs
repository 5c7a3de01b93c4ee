/*
 * User-facing messages for connection errors, with helpers that fill their placeholders through
 * string.Format.
 */
namespace DortaTor.Argo
{
	public static class Strings
	{
		public const string CONNECTION_FAILURE = "Connection Failure";
		/// <summary>
		/// {0}{1} are joined with nothing between them, so serverPath needs its own trailing
		/// separator: "/home/" and "server" give "/home/server".
		/// </summary>
		public const string SERVER_FAILURE_VERBOSE = "The remote server failed to start. If you recently updated evaluation software, you may need to re-image your SD card. Otherwise, this might happen if another process is already connected to the server, or if the server executable was not loaded correctly on the platform.\r\n\r\nClose other programs and verify that {0}{1} is present on the remote host {2}.";
		public const string SSH_FAILURE_VERBOSE = "A connection to the remote host could not be established. This might happen if the evaluation board is powered down or if the operating system did not boot properly. Check that you can connect to {0} via PuTTY. If using a router with DHCP enabled, you may need to change the IP address to the one assigned dynamically.";

		
		/// <summary>
		/// Arguments map in order to {0}, {1} and {2}; braces inside the arguments are inserted
		/// literally, since only the format string is parsed.
		/// </summary>
		public static string SERVER_FAILURE_VERBOSE_F(string serverPath, string serverFilename, string hostAddress)
		{
			return string.Format(SERVER_FAILURE_VERBOSE, serverPath, serverFilename, hostAddress);
		}
		public static string SSH_FAILURE_VERBOSE_F(string hostAddress)
		{
			return string.Format(SSH_FAILURE_VERBOSE, hostAddress);
		}
	}
}
