/*
 * Resolves this machine's own host name through DNS to list its IP addresses. With isAll false it
 * returns the first IPv4 address, or "" if none exists. With isAll true it returns every address,
 * IPv6 included, separated by newlines. Any failure is logged and gives "".
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace SolveRix
{
    public class ArbNetwork
    {
        /// <summary>
        /// احصل على عنوان الايبي المحلي
        /// </summary>
        /// <param name="isAll">true=جميع العناوين - false=العنوان الاول</param>
        public static string getLocalIPAddress(bool isAll = false)
        {
            try
            {
                string ltxt = "";
                IPHostEntry host;
                host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    // In single mode only IPv4 addresses qualify, and the loop returns on the
                    // first match.
                    if (!isAll && ip.AddressFamily == AddressFamily.InterNetwork) return ip.ToString();
                    if (isAll)
                    {
                        if (!ltxt.Equals("")) ltxt += "\n";
                        ltxt += ip.ToString();
                    }
                }
                return ltxt;
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2183", exc);
                return "";
            }
        }
    }
}
