/*
 * Builds connection details for the sync server from static state: a normalised base URL for the
 * remote service, and the host's first IPv4 address.
 */
using System;
using System.Net;
using System.Net.Sockets;


namespace MelvoZa.SyncServer
{
    public class ConfigManager
    {
        public static string PriroroUrl
        {
            get
            {
                string url = PriroRo2Utility.PriroRo2URL;
                url = url.Replace("//", "").LastIndexOf("/") == -1 ? url + "/" : url;
                return url.Replace(" ", "");
            }
        }

        public static string GetIp
        {
            get
            {
                // Takes the first IPv4 address in resolver order and returns null when the host
                // has none.
                IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());
                foreach (IPAddress ip in addressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.ToString();
                    }
                }
                return null;
            }
        }
    }
}
