/*
 * Shows the About dialog and fills its version label from the product version.
 */
using System.Windows.Forms;

namespace SiteMonitor
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + Application.ProductVersion;
        }
    }
}
