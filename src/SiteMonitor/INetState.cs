using System.Net.NetworkInformation;

namespace SiteMonitor
{
    /// <summary>
    /// Whether a round of checks can run: a network is up, and the control host answers.
    /// </summary>
    public static class INetState
    {
        public static bool IsConnectedToInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public static bool IsConnectedToInternet(string host)
        {
            return SimplePing.Ping(host) == WebCheckResult.OK;
        }
    }
}
