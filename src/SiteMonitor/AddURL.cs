using System;
using System.Data;
using System.Windows.Forms;
using Localization;

namespace SiteMonitor
{
    public partial class AddURL : Form
    {
        private AddURL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the dialog with OK only when a name and a URL are filled in; otherwise it stays
        /// open.
        /// </summary>
        private void ok_btn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(nameText.Text) || string.IsNullOrWhiteSpace(urlText.Text))
            {
                MessageBox.Show(this, "Please enter a name and a URL for the site.", StringTable.GetString101(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Asks for a new site and adds it as a row to the first table. Returns false on Cancel.
        /// </summary>
        public static bool ShowAddURL(DataSet dataSet, bool topMost)
        {
            using (AddURL dialog = new AddURL())
            {
                dialog.TopMost = topMost;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;

                DataRow row = dataSet.Tables[0].NewRow();
                dialog.WriteRow(row);
                dataSet.Tables[0].Rows.Add(row);
                return true;
            }
        }

        /// <summary>
        /// Edits an existing site row in place. Returns false on Cancel and leaves the row
        /// unchanged.
        /// </summary>
        public static bool ShowAddURL(DataRow row, DataSet dataSet, bool topMost)
        {
            using (AddURL dialog = new AddURL())
            {
                dialog.TopMost = topMost;
                dialog.nameText.Text = SiteMonitorWindow.GetFieldText(row, StringTable.GetString37());
                dialog.urlText.Text = SiteMonitorWindow.GetFieldText(row, StringTable.GetString38());
                dialog.matchText.Text = SiteMonitorWindow.GetFieldText(row, StringTable.GetString39());
                dialog.checkSite.Checked = Convert.ToBoolean(row[StringTable.GetString40()]);
                dialog.mailOnFailure.Checked = Convert.ToBoolean(row[StringTable.GetString41()]);
                dialog.smsOnFailure.Checked = Convert.ToBoolean(row[StringTable.GetString42()]);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;

                dialog.WriteRow(row);
                return true;
            }
        }

        private void WriteRow(DataRow row)
        {
            row[StringTable.GetString37()] = nameText.Text;
            row[StringTable.GetString38()] = urlText.Text;
            row[StringTable.GetString39()] = matchText.Text;
            row[StringTable.GetString40()] = checkSite.Checked;
            row[StringTable.GetString41()] = mailOnFailure.Checked;
            row[StringTable.GetString42()] = smsOnFailure.Checked;
        }
    }
}
