/*
 * Checks a remote version number against 2.2 and sends plain-text mail over SMTP. CheckForUpdate
 * downloads a string through SiteCheck.getWebClient and parses it as a number. It returns null
 * instead of throwing, so callers must handle three outcomes. Both send methods build their client
 * through CreateSmtpClient, which reads an optional port after a colon. They report failure
 * through a false result plus the exception message, never by throwing. IsValidEmail relies only
 * on whether MailAddress accepts the text.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Mail;
using Localization;

namespace Core
{
    internal class MailHelper
    {
        /// <summary>
        /// 2.2 is formatted with the invariant culture, so the URL always ends in "2.2" with a dot,
        /// whatever the machine's regional settings.
        /// </summary>
        public static string updateCheckUrl = StringTable.GetString474() + 2.2.ToString(CultureInfo.InvariantCulture);
        public static string downloadUrl = StringTable.GetString475();
        public static string defaultSites = StringTable.GetString476();

        /// <summary>
        /// Returns true when the server reports a number above 2.2. It returns false when the reply
        /// is empty, unparsable or not higher. It returns null when the download or anything else
        /// throws.
        /// </summary>
        public static bool? CheckForUpdate(string extraInfo)
        {
            try
            {
                string versionInfo = null;
                using (WebClient httpRequest = SiteMonitor.SiteCheck.getWebClient())
                {
                    if (string.IsNullOrEmpty(extraInfo))
                    {
                        versionInfo = httpRequest.DownloadString(updateCheckUrl);
                    }
                    else
                    {
                        versionInfo = httpRequest.DownloadString(updateCheckUrl + StringTable.GetString472() + extraInfo);
                    }
                }
                if (string.IsNullOrEmpty(versionInfo))
                {
                    return false;
                }

                double ver = 0.0d;
                // A failed parse leaves ver at 0, which the next line turns into false. A reply of
                // "2.3" gives true, while "2.2" or "abc" gives false.
                double.TryParse(versionInfo, NumberStyles.Any, CultureInfo.InvariantCulture, out ver);
                if (ver <= 0.0d) return false;

                if (ver > 2.2) return true;
                return false;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// For "mailhost:587", host is "mailhost"; Substring keeps ":587", and the trim leaves
        /// "587". If the port is not a number, as in "mailhost:abc", or there is no colon, the
        /// whole string becomes the host on the default port. A colon in position 0 is not treated
        /// as a separator.
        /// </summary>
        internal static SmtpClient CreateSmtpClient(string server)
        {
            int posColon = server.IndexOf(':');
            if (posColon > 0)
            {
                string hostName = server.Substring(0, posColon);
                string portNo = server.Substring(posColon).Trim(new char[] { ':', ' ' });
                int port = 0;
                if (int.TryParse(portNo, out port))
                {
                    return new SmtpClient(hostName, port);
                }
            }
            return new SmtpClient(server);
        }

        /// <summary>
        /// Returns true only after Send completes, leaving error empty. A bad from or to address
        /// makes the MailMessage constructor throw inside the try, so it also ends as false with
        /// its message in error.
        /// </summary>
        public static bool SendMail(string body, string server, string to, string from, bool useSsl, out string error)
        {
            error = string.Empty;
            bool result = false;
            try
            {
                using (MailMessage mail = new MailMessage(from, to))
                using (SmtpClient Client = CreateSmtpClient(server))
                {
                    mail.Subject = StringTable.GetString473();

                    mail.Body = body;

                    if (useSsl)
                    {
                        Client.EnableSsl = true;
                    }
                    try
                    {
                        Client.UseDefaultCredentials = true;
                    }
                    catch (NotImplementedException)
                    {
                        // Mono has no default credentials; there the mail goes without them.
                    }
                    Client.Send(mail);
                }
                result = true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works like SendMail, but authenticates with the given user and password instead of the
        /// default credentials.
        /// </summary>
        public static bool SendMailWithCredentials(string body, string server, string to, string from, string user, string password, bool useSsl, out string error)
        {
            error = string.Empty;
            bool result = false;
            try
            {
                using (MailMessage mail = new MailMessage(from, to))
                using (SmtpClient Client = CreateSmtpClient(server))
                {
                    mail.Subject = StringTable.GetString473();
                    mail.Body = body;

                    if (useSsl)
                    {
                        Client.EnableSsl = true;
                    }
                    Client.Credentials = new NetworkCredential(user, password);
                    Client.Send(mail);
                }
                result = true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The MailAddress constructor throws on null, empty or malformed input, and the catch
        /// turns every such case into false.
        /// </summary>
        public static bool IsValidEmail(string address)
        {
            try
            {
                new System.Net.Mail.MailAddress(address);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
