/*
 * Sets up a MatlabGrafeas that scripts against a remote Matlab server over TCP, passing the base
 * class fixed collaborators. The only constructor forwards the caller's file path and connection
 * details to the base class, and fixes the server name, the nested method-name providers and the
 * string length thresholds.
 */
using DortaTor.Rosetta;
using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.NamingConventions;
using DortaTor.Rosetta.StringDiscriminators;

namespace DortaTor.Adrv9001.Rosetta
{
    /// <summary>
    /// Adrv9001Rosetta configured to allow for scripting using an external matlab server.
    /// </summary>
    public class NavassaMatlabGrafeas : MatlabGrafeas
    {
        /// <summary>
        /// Credentials, server path and port are passed to the TCP provider unchanged, with the
        /// port kept as a string; the server name is always "Adrv9001Server_B0". The method-name
        /// providers nest three deep, with NamespaceEnumerationProvider innermost. The
        /// discriminator thresholds 4 and 256 are fixed, and useDefaultInstallDirectory defaults to
        /// false.
        /// </summary>
        public NavassaMatlabGrafeas(string filepath, string ip_address, string username, string password, 
            string server_path, string port_number, bool useDefaultInstallDirectory = false) 

            : base(filepath, 
                  // create a client-side connection provider
                  new MatlabTcpClientConnectionCodeProvider(
                      ip_address : ip_address,
                      username : username,
                      password : password,
                      server_path : server_path,
                      server_name : "Adrv9001Server_B0",
                      port_number : port_number),

                      // create a client-side method name provider

                      new DfaClientSideMethodNameProvider(

                              new StripKayIdServerSideMethodNameProvider(

                                  new NamespaceEnumerationProvider())),

                                
                      // create a string discriminator
                      new LengthBasedStringDiscriminator(
                          lossyStringLength: 4,
                          tupleStringLength: 256
                          ),
                          useDefaultInstallDirectory
                      )
        {
        }
    }
}
