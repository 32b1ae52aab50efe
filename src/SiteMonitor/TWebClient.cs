using System;
using System.Net;

namespace SiteMonitor
{
    /// <summary>
    /// A WebClient whose requests time out after SiteCheck.Timeout.
    /// </summary>
    public class TWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            request.Timeout = SiteCheck.Timeout;
            return request;
        }
    }
}
