using System.Net.Sockets;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// Retrieves a new port for the SSH connection.
    /// </summary>
    public interface IUpdateSshInfo
    {
        /// <summary>
        /// Retrieves a new port for the SSH connection.
        /// </summary>
        /// <returns>Port used for a new SSH connection
        /// </returns>
        int GetNewSshLocalPort();
    }
}
