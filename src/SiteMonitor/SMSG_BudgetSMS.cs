/*
 * Sends an SMS through BudgetSMS with one HTTP GET request, built from a URL template in the
 * string table. The number is cleaned and the message URL-encoded before formatting. The name and
 * URL properties read the string table, not the constants.
 */
using System;
using System.Web;
using Localization;

namespace SiteMonitor
{
    public class SMSG_BudgetSMS : ISMSGateway
    {
        private const string gatewayName = "BudgetSMS";
        private const string gatewayURL = "https://www.budgetsms.net/";

        public bool SendSMS(string user, string userid, string handle, string to, string msg)
        {
            try
            {
                // Removes one string-table substring from the number. If a '+' is still present, a
                // second substring is removed as well.
                to = to.Replace(StringTable.GetString481(), string.Empty);
                if (to.IndexOf('+') >= 0)
                {
                    to = to.Replace(StringTable.GetString482(), string.Empty);
                }
                msg = System.Web.HttpUtility.UrlEncode(msg);
                // The template's placeholders take user, userid, handle, the encoded message, one
                // more string-table value and the trimmed number. The response is ignored, so true
                // means only that the request completed.
                string url = string.Format(StringTable.GetString485(), user, userid, handle, msg, StringTable.GetString101(), to.Trim());
                using (TWebClient wc = SiteCheck.getWebClient())
                {
                    wc.DownloadString(url);
                }

                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        public string SMSGatewayName
        {
            get { return StringTable.GetString391(); }
        }

        public string SMSGatewayURL
        {
            get { return StringTable.GetString486(); }
        }
    }
}
