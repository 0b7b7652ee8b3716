using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace Ticket.Utils
{
    /// <summary>
    /// What the logon sends about this machine: IP address, host name, MAC address and a
    /// hardware code.
    /// </summary>
    public static class HostInfoUtil
    {
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>
        /// The first IPv4 address of a network card that is up (not loopback); 127.0.0.1 when
        /// there is none.
        /// </summary>
        public static string GetNetCardIpAddress()
        {
            foreach (NetworkInterface nic in UpCards())
            {
                foreach (UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.Address.ToString();
                    }
                }
            }
            return IPAddress.Loopback.ToString();
        }

        /// <summary>
        /// The MAC address of the first card that is up, as "00-11-22-33-44-55"; empty when none.
        /// </summary>
        public static string GetNetCardMacAddress()
        {
            foreach (NetworkInterface nic in UpCards())
            {
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                if (mac.Length > 0)
                {
                    return string.Join("-", mac.Select(b => b.ToString("X2")).ToArray());
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// A code that stays the same for this machine: the MD5 of host name and MAC address.
        /// </summary>
        public static string GetHardwareLincess()
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(GetHostName() + "|" + GetNetCardMacAddress()));
                return string.Concat(hash.Select(b => b.ToString("X2")).ToArray());
            }
        }

        private static NetworkInterface[] UpCards()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .ToArray();
            }
            catch (NetworkInformationException)
            {
                return new NetworkInterface[0];
            }
        }
    }
}
