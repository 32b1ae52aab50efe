/*
 * Sends an SMS through Clickatell with one HTTP GET request, built from a string-table URL
 * template. It cleans the number the same way as SMSG_BudgetSMS. The name and URL properties come
 * from the string table, not the constants.
 */
using System;
using System.Web;
using Localization;

namespace SiteMonitor
{
    public class SMSG_Clickatell : ISMSGateway
    {
        private const string gatewayName = "Clickatell";
        private const string gatewayURL = "https://www.clickatell.com/";

        /// <summary>
        /// Returns true once the request completes without an exception. The response body is never
        /// read, so a rejection reported inside a normal reply still yields true.
        /// </summary>
        public bool SendSMS(string user, string pass, string api, string to, string msg)
        {
            try
            {
                to = to.Replace(StringTable.GetString481(), string.Empty);
                if (to.IndexOf('+') >= 0)
                {
                    to = to.Replace(StringTable.GetString482(), string.Empty);
                }
                // The text and password are URL-encoded, but user, API id and number go into the URL
                // as given.
                msg = System.Web.HttpUtility.UrlEncode(msg);
                // Placeholder order is user, encoded password, API id, trimmed number, encoded
                // message.
                string url = string.Format(StringTable.GetString483(), user, System.Web.HttpUtility.UrlEncode(pass), api, to.Trim(), msg);
                using (TWebClient wc = SiteCheck.getWebClient())
                {
                    wc.DownloadString(url);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string SMSGatewayName
        {
            get { return StringTable.GetString390(); }
        }

        public string SMSGatewayURL
        {
            get { return StringTable.GetString484(); }
        }
    }
}
