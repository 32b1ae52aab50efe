using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SiteMonitor
{
    public static class SimplePing
    {
        /// <summary>
        /// OK when the host answers, NoMatch when its name does not resolve, Failed otherwise.
        /// </summary>
        public static WebCheckResult Ping(string host)
        {
            try
            {
                using (var ping = new Ping())
                {
                    var reply = ping.Send(host, SiteCheck.Timeout);
                    return reply.Status == IPStatus.Success ? WebCheckResult.OK : WebCheckResult.Failed;
                }
            }
            catch (PingException ex) when (ex.InnerException is SocketException)
            {
                return WebCheckResult.NoMatch;
            }
            catch (SocketException)
            {
                // Mono throws it without the PingException around it.
                return WebCheckResult.NoMatch;
            }
            catch (Exception)
            {
                return WebCheckResult.Failed;
            }
        }
    }
}
