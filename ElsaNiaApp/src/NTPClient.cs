/*
 * Asks a public NTP server for the current time over UDP and reports whether the local clock
 * differs from it by more than 23 hours in either direction. Every failure is reported as "no
 * difference".
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace ElsaNiaApp
{
    class NTPClient
    {
        public NTPClient()
        {
        }

        static DateTime ctimeToDate(long ctime)
        {
            // A tick is 100 ns, so seconds are multiplied by 10,000,000; for example 86400 gives
            // midnight on 2 January 1970 before conversion to local time for comparison with
            // DateTime.Now.
            TimeSpan ts = TimeSpan.FromTicks(ctime * 10000000);
            DateTime dt = new DateTime(1970, 1, 1).Add(ts);
            return TimeZone.CurrentTimeZone.ToLocalTime(dt);
        }

        public bool isTimeDifferentByDay()
        {
            try
            {
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Two-second send and receive limits keep an unreachable server from blocking the
                // caller; a timeout throws and ends in the catch below.
                socket.ReceiveTimeout = 2000;
                socket.SendTimeout = 2000;
                IPHostEntry hostEntry = Dns.GetHostEntry("atom.uhr.de");
                // Uses the first address the DNS lookup returns, on the standard NTP port 123.
                IPEndPoint endpoint = new IPEndPoint(hostEntry.AddressList[0], 123);
                byte[] ntpData = new byte[48];
                ntpData[0] = 0x1B;
                for (int i = 1; i < 48; i++)
                    ntpData[i] = 0;
                int bytes = socket.SendTo(ntpData, endpoint);
                byte[] response = new byte[48];
                bytes = socket.Receive(response);
                if (bytes == 48)
                {
                    uint[] intResponse = new uint[12];
                    // Splits the 48-byte reply into twelve 32-bit words in machine byte order; the
                    // network-to-host call below restores the server's big-endian value.
                    for (int i = 0; i < 48; i = i + 4)
                    {
                        intResponse[i/4] = BitConverter.ToUInt32(response, i);
                    }
                    //intResponse[10] contains time sent from server
                    int serverTime = IPAddress.NetworkToHostOrder((int)intResponse[10]);
                    // Turns the seconds-since-1900 NTP timestamp into the seconds-since-1970 value
                    // ctimeToDate expects.
                    uint cTime = (uint)(serverTime - 2208988800L);
                    DateTime serverDateTime = ctimeToDate(cTime);
                    DateTime lokalDateTime = DateTime.Now;
                    TimeSpan forskjell = serverDateTime - lokalDateTime;
                    // A 24.5-hour difference gives true, while 20 hours ahead or behind gives
                    // false.
                    bool maksimalt1DagFor = forskjell.TotalHours > 23;
                    bool maksimalt1DagBak = forskjell.TotalHours < -23;
                    return (maksimalt1DagFor || maksimalt1DagBak);
                }
                else
                    return false;
            }
            catch
            {
                // DNS, socket or timeout errors give false, the same answer as clocks that agree.
                return false;
            }
        }

      }
}
