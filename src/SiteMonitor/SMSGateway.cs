/*
 * Holds one shared map from a key to a last-SMS timestamp.
 */
using System;
using System.Collections.Generic;

namespace SiteMonitor
{
    public static class SMSGateway
    {
        public static Dictionary<string, DateTime> lastSMS = new Dictionary<string, DateTime>();
    }
}
