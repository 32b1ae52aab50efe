using System;
using System.Data;
using System.Text;

namespace SiteMonitor
{
    /// <summary>
    /// One site's result, handed from the background check to the list.
    /// </summary>
    internal class CheckRecord
    {
        public StringBuilder Log;
        public TimeSpan Elapsed;
        public WebCheckResult Result;
        public string Address;
        public string Label;
        public DataRow Row;
        public int StatusCode;
    }
}
