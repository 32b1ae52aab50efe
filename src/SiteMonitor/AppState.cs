using System.Windows.Forms;

namespace SiteMonitor
{
    /// <summary>
    /// State of this run: whether it was started with /hidden, and the User-Agent text of the
    /// scheduled checks.
    /// </summary>
    internal static class AppState
    {
        public static bool StartHidden;
        public static readonly string UserAgent = Application.ProductName + "/" + Application.ProductVersion;
    }
}
