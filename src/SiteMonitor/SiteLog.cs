using System;
using System.Globalization;
using System.IO;

namespace SiteMonitor
{
    /// <summary>
    /// Appends check results to a log in FolderPath: one for all sites, or one for a site. Each
    /// line holds time, result, milliseconds, status code and, in the shared log, the site name,
    /// comma-separated in a .csv log (name last, so it may hold commas) and tab-separated in a .log.
    /// </summary>
    public class SiteLog
    {
        public static string FolderPath;

        /// <summary>
        /// The time format of each line, which the graph reads back.
        /// </summary>
        internal const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        private readonly StreamWriter writer;
        private readonly bool csv;

        /// <summary>
        /// The shared log is named as given; a site's log gets a name made safe for a file.
        /// </summary>
        public SiteLog(string name, bool allSites, bool csv)
        {
            this.csv = csv;
            writer = new StreamWriter(GetLogPath(allSites ? name : FormatName(name), csv ? ".csv" : ".log"), true);
        }

        public SiteLog(string name, bool csv) : this(name, false, csv)
        {
        }

        public void Write(WebCheckResult result, double ms, int code)
        {
            Write(string.Empty, result, ms, code);
        }

        public void Write(string siteName, WebCheckResult result, double ms, int code)
        {
            var time = DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture);
            var elapsed = Math.Round(ms).ToString(CultureInfo.InvariantCulture);
            writer.WriteLine(csv ? "{0},{1},{2},{3},{4}" : "{0}\t{1}\t{2} ms\t{3}\t{4}", time, result, elapsed, code, siteName);
        }

        public void Close()
        {
            writer.Close();
        }

        public static string FormatName(string name)
        {
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }

        public static string GetLogPath(string name, string extension)
        {
            return Path.Combine(FolderPath, name + extension);
        }
    }
}
