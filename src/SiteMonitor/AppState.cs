using System.Windows.Forms;

namespace SiteMonitor
{
    /// <summary>
    /// State of this run: ly is true when started with /hidden, lz is the User-Agent text of the
    /// scheduled checks.
    /// </summary>
    internal static class AppState
    {
        public static bool ly;
        public static readonly string lz = Application.ProductName + "/" + Application.ProductVersion;
    }
}
