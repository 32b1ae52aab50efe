using System;
using System.Net;
using System.Net.Mail;
using Localization;

namespace Core
{
    /// <summary>
    /// Sends mail through Gmail's SMTP server (the server the preferences show in Gmail mode) with
    /// SSL and the user's login; the user is the sender.
    /// </summary>
    internal static class GmailSender
    {
        public static bool Send(string user, string password, string to, string subject, string body, out string error)
        {
            error = string.Empty;
            try
            {
                using (var mail = new MailMessage(user, to))
                using (var client = MailHelper.CreateSmtpClient(StringTable.GetString1()))
                {
                    mail.Subject = subject;
                    mail.Body = body;
                    client.EnableSsl = true;
                    client.Credentials = new NetworkCredential(user, password);
                    client.Send(mail);
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
    }
}
