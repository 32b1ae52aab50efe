/*
 * Runs the settings dialog: ShowPrefs builds a Pref, copies a Preferences object into its controls
 * and shows it modally. Only if the dialog closes with DialogResult.OK does it copy the control
 * values back into the same prefs and update a startup value in the current user's registry.
 * OK_Btn_Click is what sets that result, after its input checks pass. The radio-button, checkbox
 * and combo handlers enable, clear or swap related fields. sms_customPanel hosts one provider
 * control at a time, and ShowPrefs relies on sms_provider_choice_SelectedIndexChanged having
 * created that control before it calls SetData or GetData on it. TestSMTP tries the email settings
 * by sending a message without saving anything.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

using Core;
using Localization;

namespace SiteMonitor
{
    public partial class Pref : System.Windows.Forms.Form
    {
        public const string _AppName = "SiteMonitor";
        public Pref()
        {
            InitializeComponent();
            // clicklink starts hidden, but the provider handler raised by the SelectedIndex
            // assignment below makes it visible again as soon as index 0 is chosen.
            clicklink.Visible = false;
            // Setting the index here raises SelectedIndexChanged. That creates SMS_Clickatell and
            // fills the panel before ShowPrefs loads any data.
            sms_provider_choice.SelectedIndex = 0;     // Clickatell
        }

        private void LogFolderBrowse(object sender, EventArgs e)
        {
            // The chosen folder replaces log_folder only on OK; cancelling the browser leaves the
            // typed text as it was. The folder's existence is checked later, in OK_Btn_Click.
            if (logFolderBrowseDialog.ShowDialog() == DialogResult.OK)
                log_folder.Text = logFolderBrowseDialog.SelectedPath;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // With Cancel as the result, ShowPrefs disposes the dialog and returns false without
            // writing to prefs.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order and stop at the first failure, showing one message
            // and leaving the dialog open. test is thrown away, because the checks only prove the
            // text parses. ShowPrefs converts each value again and clamps the ranges, so "-5"
            // passes here and is later saved as a poll interval of 2, while "abc" is rejected
            // here.
            int test = 0;
            if (!int.TryParse(poll_interval.Text, out test))
            {
                MessageBox.Show(this, StringTable.GetString289(), StringTable.GetString290(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!int.TryParse(timeout_duration.Text, out test))
            {
                MessageBox.Show(this, StringTable.GetString291(), StringTable.GetString290(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!int.TryParse(fail_warn.Text, out test))
            {
                MessageBox.Show(this, StringTable.GetString292(), StringTable.GetString290(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!int.TryParse(log_maxsize.Text, out test))
            {
                MessageBox.Show(this, StringTable.GetString293(), StringTable.GetString290(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An empty log folder fails here as well, because Directory.Exists returns false for
            // an empty string.
            if (!Directory.Exists(log_folder.Text))
            {
                MessageBox.Show(this, StringTable.GetString294(), StringTable.GetString290(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An empty exec path is allowed, but a non-empty one must name an existing file.
            if (((!string.IsNullOrEmpty(exec_path.Text)) && (!File.Exists(exec_path.Text))))
            {
                MessageBox.Show(this, StringTable.GetString295(), StringTable.GetString290(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A blank or whitespace-only control host skips the check. Otherwise the dialog stays
            // open whenever INetState.IsConnectedToInternet returns false for that host text.
            if ((!string.IsNullOrWhiteSpace(controlHostField.Text)) && (!INetState.IsConnectedToInternet(controlHostField.Text)))
            {
                MessageBox.Show(this, StringTable.GetString296(), StringTable.GetString290(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This is the only place in this class that sets OK, and ShowPrefs saves only on that
            // result.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns true after writing every field back into prefs, or false on any other close,
        /// having changed nothing in prefs. The dialog is disposed on both paths. unlocked decides
        /// whether the SMS settings can be used, and topMost is copied onto the dialog.
        /// </summary>
        public static bool ShowPrefs(ref Preferences prefs, bool unlocked, bool topMost)
        {
            // Construct a new instance of the Pref class
            Pref dialog = new Pref();
            dialog.TopMost = topMost;

            dialog.poll_interval.Text = prefs.checkInterval.ToString();
            dialog.timeout_duration.Text = prefs.timeout.ToString();
            dialog.log_folder.Text = prefs.logFolder;
            dialog.logyesno.Checked = prefs.individualLog;
            dialog.checkForUpdates.Checked = prefs.checkUpdates;
            dialog.ssl3check.Checked = prefs.ssl3;

            // Checking a radio button raises smtpLogin_CheckedChanged, which clears the user,
            // password and server boxes. That is why the email text fields are filled only after
            // this point. If emailporto matches none of the three values, no button is checked,
            // and on save emailporto keeps its old value.
            if (prefs.emailporto == (int)EmailPorto.SMTP)
                dialog.smtpradioButton.Checked = true;
            else if (prefs.emailporto == (int)EmailPorto.SMTPCred)
                dialog.smtpLogin.Checked = true;
            else if (prefs.emailporto == (int)EmailPorto.GMAIL)
                dialog.gmailradioButton.Checked = true;

            dialog.emailfrom.Text = prefs.emailAddrFrom;
            dialog.emailto.Text = prefs.emailAddrTo;
            dialog.smtpserver.Text = prefs.smtpServer;
            dialog.exec_path.Text = prefs.exec;
            // Checking useOtherAutoRun raises its handler, which enables exec_path. When the text
            // equals StringTable.GetString12(), the box stays unchecked and the path field is only
            // disabled.
            if (dialog.exec_path.Text != StringTable.GetString12())
                dialog.useOtherAutoRun.Checked = true;
            else
                dialog.exec_path.Enabled = false;
            dialog.emailssl.Checked = prefs.emailssl;
            dialog.fail_warn.Text = prefs.failureAfter.ToString();
            dialog.log_maxsize.Text = prefs.truncate.ToString();
            dialog.Csvlogbox.Checked = prefs.csvLogs;
            dialog.beeponfail.Checked = prefs.beepFailure;
            dialog.controlHostField.Text = prefs.controlHostCheck;

            dialog.emailuser.Text = prefs.emailuser;
            // The stored value is only decrypted when it differs from StringTable.GetString12().
            // The same key string, StringTable.GetString137(), is used here and for encryption
            // below, so the two must stay in step.
            if (prefs.emailpass != StringTable.GetString12())
                dialog.emailpassword.Text = Cipher.Decrypt(prefs.emailpass, StringTable.GetString137());

            // Whether checksms changes or not, the panel state is settled by the direct handler
            // call below.
            dialog.checksms.Checked = prefs.sms;
            // smsProvider is 1-based while the combo index is 0-based. For example, provider 2
            // selects index 1, and the saving below converts back the same way.
            dialog.sms_provider_choice.SelectedIndex = prefs.smsProvider - 1;
            // The handler is called directly because setting SelectedIndex to the value it already
            // has (0 from the constructor) raises no event. SMS_Clickatell or SMS_BudgetSMS must
            // exist before SetData is called below.
            dialog.checksms_CheckedChanged(null, null);
            // Provider 1 maps to index 0, which created SMS_Clickatell. Any other value takes the
            // SMS_BudgetSMS branch, whose control exists only if index 1 was selected above.
            if (prefs.smsProvider == 1)
            {
                dialog.SMS_Clickatell.SetData(prefs);
            }
            else
            {
                dialog.SMS_BudgetSMS.SetData(prefs);
            }

            // When not unlocked, SMS is forced off and its controls are disabled, so saving writes
            // prefs.sms as false. label14 stays visible only in this case. When unlocked, the
            // handler is run again so the panel's enabled state follows checksms.
            if (!unlocked)
            {
                dialog.sms_customPanel.Enabled = false;
                dialog.checksms.Checked = false;
                dialog.checksms.Enabled = false;
            }
            else
            {
                dialog.label14.Visible = false;
                dialog.checksms_CheckedChanged(null, null);
            }
            // A close by Cancel, the title-bar button or anything else other than OK ends here,
            // with prefs still holding its incoming values.
            if (dialog.ShowDialog() != DialogResult.OK)               // EXIT CLICKED!
            {
                dialog.Dispose();
                return false;
            }

            
            // OK_Btn_Click already parsed these texts with int.TryParse before setting OK, so
            // Convert.ToInt32 sees valid integers. Values of 2 or less are raised to 2: 0 becomes
            // 2 and 5 stays 5.
            prefs.checkInterval = Convert.ToInt32(dialog.poll_interval.Text);
            if (prefs.checkInterval <= 2)
                prefs.checkInterval = 2;
            // The timeout has a floor of 10000, so 3000 becomes 10000 and 15000 is kept.
            prefs.timeout = Convert.ToInt32(dialog.timeout_duration.Text);
            if (prefs.timeout < 10000)
                prefs.timeout = 10000;

            prefs.ssl3 = dialog.ssl3check.Checked;

            prefs.checkUpdates = dialog.checkForUpdates.Checked;
            prefs.individualLog = dialog.logyesno.Checked;
            prefs.logFolder = dialog.log_folder.Text;
            prefs.emailAddrFrom = dialog.emailfrom.Text;
            prefs.emailAddrTo = dialog.emailto.Text;
            prefs.smtpServer = dialog.smtpserver.Text;
            prefs.emailuser = dialog.emailuser.Text;
            
            // An empty password box keeps the stored emailpass, so clearing the box does not erase
            // a saved password. It is encrypted with the same key that the load step decrypts
            // with.
            if (!string.IsNullOrEmpty(dialog.emailpassword.Text))
                prefs.emailpass = Cipher.Encrypt(dialog.emailpassword.Text, StringTable.GetString137());

            prefs.emailssl = dialog.emailssl.Checked;
                        
            // Only exec is trimmed of leading and trailing spaces; the other text fields are
            // stored exactly as typed.
            prefs.exec = dialog.exec_path.Text.Trim();
            prefs.failureAfter = Convert.ToInt32(dialog.fail_warn.Text);
            prefs.truncate = Convert.ToInt32(dialog.log_maxsize.Text);
            prefs.csvLogs = dialog.Csvlogbox.Checked;
            prefs.beepFailure = dialog.beeponfail.Checked;
            prefs.controlHostCheck = dialog.controlHostField.Text;

            // This mirrors the load step. With no button checked, emailporto is left unchanged.
            if (dialog.smtpradioButton.Checked)
                prefs.emailporto = (int)EmailPorto.SMTP;
            else if (dialog.smtpLogin.Checked)
                prefs.emailporto = (int)EmailPorto.SMTPCred;
            else if (dialog.gmailradioButton.Checked)
                prefs.emailporto = (int)EmailPorto.GMAIL;

            prefs.sms = dialog.checksms.Checked;
            // This reverses the load mapping, so index 0 saves 1 and index 1 saves 2. Only the
            // provider control now selected writes its fields into prefs.
            prefs.smsProvider = dialog.sms_provider_choice.SelectedIndex + 1;
            if (prefs.smsProvider == 1)
            {
                dialog.SMS_Clickatell.GetData(prefs);
            }
            else
            {
                dialog.SMS_BudgetSMS.GetData(prefs);
            }
            // Store values of auto startup since this is stored in registry!
            // Open the required subkey
            try
            {
                // The key is opened for writing. A value is added only when it is absent and the
                // box is checked, and deleted only when it is present and the box is unchecked, so
                // an existing value is never rewritten. The new value is the executable path
                // followed by StringTable.GetString123().
                RegistryKey myKey = Registry.CurrentUser.OpenSubKey(StringTable.GetString122(), true);
                if (myKey.GetValue(StringTable.GetString101()) == null)
                {
                    if (dialog.runatstartup.Checked == true)
                        myKey.SetValue(StringTable.GetString101(), Application.ExecutablePath + StringTable.GetString123());
                }
                else
                {
                    if (dialog.runatstartup.Checked == false)
                        myKey.DeleteValue(StringTable.GetString101(), false);
                }
                myKey.Close();
            }
            catch (System.Security.SecurityException)
            {
                // Only SecurityException is caught here. The error is shown, but prefs are already
                // updated and ShowPrefs still returns true.
                MessageBox.Show(dialog, StringTable.GetString297(), StringTable.GetString101(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dialog.Dispose();
            return true;
        }

        private void execPathBrowseButton_Click(object sender, EventArgs e)
        {
            // As with the log folder, the path is replaced only when the file dialog returns OK.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                exec_path.Text = openFileDialog1.FileName;
        }

        /// <summary>
        /// Load runs when ShowDialog displays the form, after ShowPrefs has filled the other
        /// fields. runatstartup therefore reflects whether the value exists in the registry, not
        /// anything in prefs.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e)
        {
            // Open the required subkey
            RegistryKey myKey = Registry.CurrentUser.OpenSubKey(StringTable.GetString122(), false);
            if (myKey.GetValue(StringTable.GetString101()) == null)
                runatstartup.Checked = false;
            else
                runatstartup.Checked = true;
            myKey.Close();
        }

        private void smtpLogin_CheckedChanged(object sender, EventArgs e)
        {
            // All three radio buttons share this handler, so it may run more than once per switch.
            // The result depends only on which button is checked when it runs. Every branch clears
            // the user and password boxes, so switching modes discards typed credentials. The
            // third branch disables the sender and server boxes and fills the server box with
            // StringTable.GetString1().
            if (smtpradioButton.Checked == true)
            {
                emailfrom.Enabled = true;
                smtpserver.Enabled = true;
                emailpassword.Enabled = false;
                emailuser.Enabled = false;
                emailpassword.Text = string.Empty;
                emailuser.Text = string.Empty;
                smtpserver.Text = string.Empty;
            }
            else if (smtpLogin.Checked == true)
            {
                emailfrom.Enabled = true;
                smtpserver.Enabled = true;
                emailpassword.Enabled = true;
                emailuser.Enabled = true;
                emailpassword.Text = string.Empty;
                emailuser.Text = string.Empty;
                smtpserver.Text = string.Empty;
            }
            else if (gmailradioButton.Checked == true)
            {
                emailfrom.Enabled = false;
                smtpserver.Enabled = false;
                emailpassword.Enabled = true;
                emailuser.Enabled = true;
                emailfrom.Text = string.Empty;
                smtpserver.Text = StringTable.GetString1();
                emailpassword.Text = string.Empty;
                emailuser.Text = string.Empty;
            }
        }

        private void TestSMTP(object sender, EventArgs e)
        {
            // If no radio button is checked, the default SMTP path is used.
            EmailPorto porto = EmailPorto.SMTP;
            if (smtpradioButton.Checked == true)
                porto = EmailPorto.SMTP;
            else if (smtpLogin.Checked == true)
                porto = EmailPorto.SMTPCred;
            else if (gmailradioButton.Checked == true)
                porto = EmailPorto.GMAIL;
            string subj = StringTable.GetString298();
            string to = emailto.Text;
            string from = emailfrom.Text;
            string smtp = smtpserver.Text;
            string u = emailuser.Text;
            string p = emailpassword.Text;
            bool ssl = emailssl.Checked;
            // The recipient is always validated. The sender is skipped for GMAIL because that mode
            // disables and clears emailfrom.
            if (!MailHelper.IsValidEmail(to))
            {
                MessageBox.Show(this, StringTable.GetString299(), StringTable.GetString290());
                return;
            }
            if ((porto != EmailPorto.GMAIL) && (!MailHelper.IsValidEmail(from)))
            {
                MessageBox.Show(this, StringTable.GetString300(), StringTable.GetString290());
                return;
            }
            try
            {
                // Each case checks its own required fields and returns with a message when one is
                // missing. A send that reports failure is turned into an exception carrying the
                // returned text, which the catch below shows.
                switch (porto)
                {
                    case EmailPorto.SMTP:       // SMTP
                    {
                        if (string.IsNullOrEmpty(smtp))
                        {
                            MessageBox.Show(this, StringTable.GetString301(), StringTable.GetString290());
                            return;
                        }
                        string r;
                        if(!MailHelper.SendMail(subj, smtp, to, from, ssl, out r))
                            throw new Exception(r);     // Exception on failure!
                    } break;
                    case EmailPorto.SMTPCred:      // SMTPWithAuth
                    {
                        if (string.IsNullOrEmpty(smtp))
                        {
                            MessageBox.Show(this, StringTable.GetString301(), StringTable.GetString290());
                            return;
                        }
                        if (string.IsNullOrEmpty(u))
                        {
                            MessageBox.Show(this, StringTable.GetString302(), StringTable.GetString290());
                            return;
                        }
                        if (string.IsNullOrEmpty(p))
                        {
                            MessageBox.Show(this, StringTable.GetString303(), StringTable.GetString290());
                            return;
                        }
                        string r;
                        if (!MailHelper.SendMailWithCredentials(subj, smtp, to, from, u, p, ssl, out r))
                            throw new Exception(r);     // Exception on failure!
                    }
                        break;
                    case EmailPorto.GMAIL:      // GMail
                    {
                        if (string.IsNullOrEmpty(u))
                        {
                            MessageBox.Show(this, StringTable.GetString302(), StringTable.GetString290());
                            return;
                        }
                        if (string.IsNullOrEmpty(p))
                        {
                            MessageBox.Show(this, StringTable.GetString303(), StringTable.GetString290());
                            return;
                        }
                        string g;
                        // This path passes only the user, the password, the recipient and the
                        // subject, so the server, sender and SSL settings have no effect here.
                        if (!GmailSender.Send(u, p, to, StringTable.GetString304(), subj, out g))
                            throw new Exception(g);     // Exception on failure!
                    }
                        break;
                }
                // This is reached only when the case that ran raised no exception.
                MessageBox.Show(this, StringTable.GetString305(), StringTable.GetString20(), MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
            catch (Exception eg)
            {
                MessageBox.Show(this, StringTable.GetString306() + eg.Message, StringTable.GetString307(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void useOtherAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears exec_path, so saving stores an empty exec, which OK_Btn_Click
            // accepts.
            if (useOtherAutoRun.Checked == true)
            {
                exec_path.Enabled = true;
            }
            else
            {
                exec_path.Enabled = false;
                exec_path.Text = string.Empty;
            }
        }

        private void checksms_CheckedChanged(object sender, EventArgs e)
        {
            // Forwarding to the provider handler rebuilds the panel contents and replaces
            // SMSGateway on every call. ShowPrefs calls this with null arguments.
            if (checksms.Checked == true)
            {
                sms_customPanel.Enabled = true;
            }
            else
            {
                sms_customPanel.Enabled = false;
            }
            sms_provider_choice_SelectedIndexChanged(sender, e);
        }

        private void clicklink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // SMSGateway is assigned by the provider handler, which first runs from the
            // constructor.
            System.Diagnostics.Process.Start(SMSGateway.SMSGatewayURL);
        }

        private void gatewaylink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target is StringTable.GetString308() followed by the selected index as text, so
            // index 1 appends "1".
            System.Diagnostics.Process.Start(StringTable.GetString308() + sms_provider_choice.SelectedIndex.ToString());
        }

        /// <summary>
        /// Controls.Clear only detaches the provider control from the panel. The SMS_Clickatell and
        /// SMS_BudgetSMS instances are created once and then reused, so values typed into one
        /// provider survive switching to the other and back.
        /// </summary>
        private void sms_provider_choice_SelectedIndexChanged(object sender, EventArgs e)
        {
            sms_customPanel.Controls.Clear();
            clicklink.Visible = true;
            // Unlike the provider controls, SMSGateway is a new object on every call. Any index
            // other than 0 or 1, such as -1, leaves the panel empty and hides clicklink.
            if (sms_provider_choice.SelectedIndex == 0)
            {
                SMSGateway = new SMSG_Clickatell();
                if (SMS_Clickatell == null)
                    SMS_Clickatell = new SMSClickatell();
                sms_customPanel.Controls.Add(SMS_Clickatell);
                clicklink.Text = SMSGateway.SMSGatewayName;
            }
            else if (sms_provider_choice.SelectedIndex == 1)
            {
                SMSGateway = new SMSG_BudgetSMS();
                if (SMS_BudgetSMS == null)
                    SMS_BudgetSMS = new SMSBudgetSMS();
                sms_customPanel.Controls.Add(this.SMS_BudgetSMS);
                clicklink.Text = SMSGateway.SMSGatewayName;
            }
            else
                clicklink.Visible = false;
        }
    }
}
