using System.Text;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to manage a server.
    /// </summary>
    public interface IServerManagementCodeProvider
    {
        /// <summary>
        /// Writes code to <paramref name="builder"/>.
        /// </summary>
        /// <param name="builder"><see cref="StringBuilder"/> to write code to.</param>
        void WriteServerManagementCode(StringBuilder builder);
    }

}
