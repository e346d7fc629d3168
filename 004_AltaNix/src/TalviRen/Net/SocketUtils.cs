using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace TalviRen.Net
{
    public static class SocketUtils
    {
        /// <summary>
        /// This machine's IPv4 address on the remote address's subnet (e.g. 192.168.10.5 for
        /// 192.168.10.50); loopback for a loopback remote; else the first IPv4 address that is up,
        /// or loopback when there is none.
        /// </summary>
        public static IPAddress GetLocalIPAddress(IPAddress remote)
        {
            if (IPAddress.IsLoopback(remote))
                return IPAddress.Loopback;
            var addresses = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a.Address))
                .ToList();
            foreach (var a in addresses)
            {
                byte[] mask = a.IPv4Mask?.GetAddressBytes(), local = a.Address.GetAddressBytes(), rem = remote.GetAddressBytes();
                if (mask != null && rem.Length == 4 && Enumerable.Range(0, 4).All(i => (local[i] & mask[i]) == (rem[i] & mask[i])))
                    return a.Address;
            }
            return addresses.Count > 0 ? addresses[0].Address : IPAddress.Loopback;
        }
    }
}
