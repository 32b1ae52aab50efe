/*
 * Holds the program settings as public fields, so XmlSerializer can write and read them as one XML
 * file. Load returns a new default instance whenever opening or deserializing fails. Save creates
 * or overwrites the file and lets any exception reach the caller.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace SiteMonitor
{
    /// <summary>
    /// The program's settings, kept as an XML file; a missing or unreadable file gives the defaults.
    /// </summary>
    public class Preferences
    {
        // Checks
        public int checkInterval = 5;
        /// <summary>
        /// These initializers act as the defaults. XmlSerializer builds the object through its
        /// constructor, so any element missing from the file keeps the value given here.
        /// </summary>
        public int timeout = 10000;
        public int failureAfter = 2;
        public string controlHostCheck = string.Empty;
        public bool ssl3;
        public bool checkUpdates;

        // Logs
        public string logFolder = string.Empty;
        public bool individualLog;
        public bool csvLogs;
        public int truncate;

        // Alerts
        public string exec = string.Empty;
        public bool beepFailure;
        public int emailporto;
        public string emailAddrFrom = string.Empty;
        public string emailAddrTo = string.Empty;
        public string smtpServer = string.Empty;
        public string emailuser = string.Empty;
        public string emailpass = string.Empty;
        public bool emailssl;

        // SMS, paid edition
        public string unlock = string.Empty;
        public bool sms;
        public int smsProvider = 1;
        public string smsUser = string.Empty;
        public string smsPass = string.Empty;
        public string smsAPIID = string.Empty;
        public string smsTo = string.Empty;
        public string smsRes1 = string.Empty;
        public string smsRes2 = string.Empty;

        // Window
        public bool alwaysOnTop;
        public int sizex;
        public int sizey;
        public int topx = -1;
        public int topy = -1;
        public int col1size;
        public int col2size;
        public int col3size;
        public int col4size;

        public static Preferences Load(string path)
        {
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    return (Preferences)new XmlSerializer(typeof(Preferences)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                // A missing file, a locked file or malformed XML all give the full set of defaults
                // rather than a partly loaded object.
                return new Preferences();
            }
        }

        public static void Save(string path, Preferences prefs)
        {
            // File.Create replaces the contents of an existing file. Unlike Load, this method does
            // not catch I/O or serialization errors.
            using (var stream = File.Create(path))
            {
                new XmlSerializer(typeof(Preferences)).Serialize(stream, prefs);
            }
        }
    }
}
