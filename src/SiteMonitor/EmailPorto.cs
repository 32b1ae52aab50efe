/*
 * Names three ways of sending mail, SMTP, SMTPCred and GMAIL, for callers to choose between.
 */
using System.Net.Mail;

namespace SiteMonitor
{
    public enum EmailPorto
    {
        SMTP,
        SMTPCred,
        GMAIL,
    }
}
