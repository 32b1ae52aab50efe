using System.Windows.Forms;

namespace SiteMonitor
{
    public partial class LastContent : Form
    {
        private LastContent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the page text from the last check. Bare line feeds are turned into CR LF
        /// because the multiline TextBox only breaks lines on CR LF.
        /// </summary>
        public static void ShowLastContent(string content, bool topMost)
        {
            using (LastContent dialog = new LastContent())
            {
                dialog.TopMost = topMost;
                dialog.contentText.Text = content.Replace("\r\n", "\n").Replace("\n", "\r\n");
                dialog.ShowDialog();
            }
        }
    }
}
