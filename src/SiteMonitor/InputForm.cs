using System.Windows.Forms;

namespace SiteMonitor
{
    public partial class InputForm : Form
    {
        private InputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for one line of text. The typed text is copied to value only when the user
        /// confirms with OK.
        /// </summary>
        public static DialogResult ShowInputForm(string title, string prompt, ref string value, bool topMost)
        {
            using (InputForm dialog = new InputForm())
            {
                dialog.Text = title;
                dialog.promptLabel.Text = prompt;
                dialog.valueText.Text = value;
                dialog.TopMost = topMost;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    value = dialog.valueText.Text;
                return result;
            }
        }
    }
}
