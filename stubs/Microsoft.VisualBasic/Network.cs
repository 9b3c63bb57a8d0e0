// Stand-in for Microsoft.VisualBasic.Devices.Network from the .NET Framework's
// Microsoft.VisualBasic.dll, which Mono on Debian does not ship: only IsAvailable, which Moosaic calls.
using System.Linq;
using System.Net.NetworkInformation;

namespace Microsoft.VisualBasic.Devices
{
    public class Network
    {
        /// <summary>
        /// Whether a network interface other than loopback or a tunnel is up, as the .NET Framework's
        /// NetworkInterface.GetIsNetworkAvailable() tells (Mono's counts loopback, even when it is down)
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return NetworkInterface.GetAllNetworkInterfaces().Any(nic => nic.OperationalStatus == OperationalStatus.Up
                    && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.NetworkInterfaceType != NetworkInterfaceType.Tunnel);
            }
        }
    }
}
