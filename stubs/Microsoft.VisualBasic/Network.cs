// Stand-in for Microsoft.VisualBasic.Devices.Network from the .NET Framework's
// Microsoft.VisualBasic.dll, which Mono on Debian does not ship: only IsAvailable, which Moosaic calls.
using System.Net.NetworkInformation;

namespace Microsoft.VisualBasic.Devices
{
    public class Network
    {
        /// <summary>
        /// Whether a network interface is up
        /// </summary>
        public bool IsAvailable
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }
    }
}
