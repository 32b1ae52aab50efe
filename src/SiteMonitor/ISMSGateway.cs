/*
 * Contract for SMS gateways: a name, a URL, and a send call that reports success as a bool.
 */
namespace SiteMonitor
{
    public interface ISMSGateway
    {
        string SMSGatewayName { get; }
        string SMSGatewayURL { get; }
        bool SendSMS(string user, string pass, string api, string to, string msg);
    }
}
