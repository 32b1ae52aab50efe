using System.Windows.Forms;
using Localization;

namespace SiteMonitor
{
    partial class Pref : Form
    {
        ISMSGateway SMSGateway;
        SMSClickatell SMS_Clickatell;
        SMSBudgetSMS SMS_BudgetSMS;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ok_btn = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.poll_interval = new System.Windows.Forms.TextBox();
            this.checkForUpdates = new System.Windows.Forms.CheckBox();
            this.logyesno = new System.Windows.Forms.CheckBox();
            this.log_folder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.logFolderBrowseDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.logFolderBrowseButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.timeout_duration = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ssl3check = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Csvlogbox = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.log_maxsize = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.controlHostField = new System.Windows.Forms.TextBox();
            this.beeponfail = new System.Windows.Forms.CheckBox();
            this.fail_warn = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.useOtherAutoRun = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.exec_path = new System.Windows.Forms.TextBox();
            this.execPathBrowseButton = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.emailssl = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gmailradioButton = new System.Windows.Forms.RadioButton();
            this.smtpLogin = new System.Windows.Forms.RadioButton();
            this.smtpradioButton = new System.Windows.Forms.RadioButton();
            this.emailpassword = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.emailfrom = new System.Windows.Forms.TextBox();
            this.emailuser = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.smtpserver = new System.Windows.Forms.TextBox();
            this.emailto = new System.Windows.Forms.TextBox();
            this.tabPSMS = new System.Windows.Forms.TabPage();
            this.sms_customPanel = new System.Windows.Forms.Panel();
            this.sms_provider_choice = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gatewaylink = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.clicklink = new System.Windows.Forms.LinkLabel();
            this.checksms = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.runatstartup = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPSMS.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ok_btn
            // 
            this.ok_btn.Location = new System.Drawing.Point(242, 368);
            this.ok_btn.Name = StringTable.GetString282();
            this.ok_btn.Size = new System.Drawing.Size(75, 23);
            this.ok_btn.TabIndex = 0;
            this.ok_btn.Text = StringTable.GetString28();
            this.ok_btn.UseVisualStyleBackColor = true;
            this.ok_btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(333, 368);
            this.cancel.Name = StringTable.GetString283();
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = StringTable.GetString72();
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // poll_interval
            // 
            this.poll_interval.Location = new System.Drawing.Point(100, 47);
            this.poll_interval.MaxLength = 3;
            this.poll_interval.Name = StringTable.GetString309();
            this.poll_interval.Size = new System.Drawing.Size(55, 20);
            this.poll_interval.TabIndex = 2;
            // 
            // checkForUpdates
            // 
            this.checkForUpdates.AutoSize = true;
            this.checkForUpdates.Location = new System.Drawing.Point(21, 18);
            this.checkForUpdates.Name = StringTable.GetString310();
            this.checkForUpdates.Size = new System.Drawing.Size(289, 17);
            this.checkForUpdates.TabIndex = 3;
            this.checkForUpdates.Text = StringTable.GetString311();
            this.checkForUpdates.UseVisualStyleBackColor = true;
            // 
            // logyesno
            // 
            this.logyesno.AutoSize = true;
            this.logyesno.Location = new System.Drawing.Point(12, 26);
            this.logyesno.Name = StringTable.GetString312();
            this.logyesno.Size = new System.Drawing.Size(198, 17);
            this.logyesno.TabIndex = 4;
            this.logyesno.Text = StringTable.GetString313();
            this.logyesno.UseVisualStyleBackColor = true;
            // 
            // log_folder
            // 
            this.log_folder.Location = new System.Drawing.Point(89, 83);
            this.log_folder.Name = StringTable.GetString314();
            this.log_folder.Size = new System.Drawing.Size(200, 20);
            this.log_folder.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 50);
            this.label1.Name = StringTable.GetString19();
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = StringTable.GetString315();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 86);
            this.label2.Name = StringTable.GetString21();
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = StringTable.GetString316();
            // 
            // logFolderBrowseButton
            // 
            this.logFolderBrowseButton.Location = new System.Drawing.Point(295, 81);
            this.logFolderBrowseButton.Name = StringTable.GetString317();
            this.logFolderBrowseButton.Size = new System.Drawing.Size(70, 23);
            this.logFolderBrowseButton.TabIndex = 8;
            this.logFolderBrowseButton.Text = StringTable.GetString318();
            this.logFolderBrowseButton.UseVisualStyleBackColor = true;
            this.logFolderBrowseButton.Click += new System.EventHandler(this.LogFolderBrowse);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPSMS);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(17, 12);
            this.tabControl1.Name = StringTable.GetString319();
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(391, 335);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.timeout_duration);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.ssl3check);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.poll_interval);
            this.tabPage1.Controls.Add(this.checkForUpdates);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = StringTable.GetString320();
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(383, 309);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = StringTable.GetString321();
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(161, 77);
            this.label11.Name = StringTable.GetString322();
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = StringTable.GetString323();
            // 
            // timeout_duration
            // 
            this.timeout_duration.Location = new System.Drawing.Point(100, 74);
            this.timeout_duration.Name = StringTable.GetString324();
            this.timeout_duration.Size = new System.Drawing.Size(55, 20);
            this.timeout_duration.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 77);
            this.label9.Name = StringTable.GetString325();
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = StringTable.GetString326();
            // 
            // ssl3check
            // 
            this.ssl3check.AutoSize = true;
            this.ssl3check.Location = new System.Drawing.Point(20, 100);
            this.ssl3check.Name = StringTable.GetString327();
            this.ssl3check.Size = new System.Drawing.Size(155, 17);
            this.ssl3check.TabIndex = 15;
            this.ssl3check.Text = StringTable.GetString328();
            this.ssl3check.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.logyesno);
            this.groupBox2.Controls.Add(this.Csvlogbox);
            this.groupBox2.Controls.Add(this.log_folder);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.log_maxsize);
            this.groupBox2.Controls.Add(this.logFolderBrowseButton);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(9, 132);
            this.groupBox2.Name = StringTable.GetString329();
            this.groupBox2.Size = new System.Drawing.Size(371, 162);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = StringTable.GetString330();
            // 
            // Csvlogbox
            // 
            this.Csvlogbox.AutoSize = true;
            this.Csvlogbox.Location = new System.Drawing.Point(12, 49);
            this.Csvlogbox.Name = StringTable.GetString331();
            this.Csvlogbox.Size = new System.Drawing.Size(116, 17);
            this.Csvlogbox.TabIndex = 13;
            this.Csvlogbox.Text = StringTable.GetString332();
            this.Csvlogbox.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(172, 127);
            this.label13.Name = StringTable.GetString333();
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = StringTable.GetString334();
            // 
            // log_maxsize
            // 
            this.log_maxsize.Location = new System.Drawing.Point(111, 124);
            this.log_maxsize.MaxLength = 3;
            this.log_maxsize.Name = StringTable.GetString335();
            this.log_maxsize.Size = new System.Drawing.Size(55, 20);
            this.log_maxsize.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 127);
            this.label6.Name = StringTable.GetString336();
            this.label6.Size = new System.Drawing.Size(97, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = StringTable.GetString337();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(161, 50);
            this.label10.Name = StringTable.GetString338();
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = StringTable.GetString339();
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.controlHostField);
            this.tabPage2.Controls.Add(this.beeponfail);
            this.tabPage2.Controls.Add(this.fail_warn);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = StringTable.GetString340();
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(383, 309);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = StringTable.GetString341();
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 267);
            this.label15.Name = StringTable.GetString342();
            this.label15.Size = new System.Drawing.Size(242, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = StringTable.GetString343();
            // 
            // controlHostField
            // 
            this.controlHostField.Location = new System.Drawing.Point(20, 283);
            this.controlHostField.Name = StringTable.GetString344();
            this.controlHostField.Size = new System.Drawing.Size(321, 20);
            this.controlHostField.TabIndex = 11;
            // 
            // beeponfail
            // 
            this.beeponfail.AutoSize = true;
            this.beeponfail.Location = new System.Drawing.Point(23, 205);
            this.beeponfail.Name = StringTable.GetString345();
            this.beeponfail.Size = new System.Drawing.Size(100, 17);
            this.beeponfail.TabIndex = 10;
            this.beeponfail.Text = StringTable.GetString346();
            this.beeponfail.UseVisualStyleBackColor = true;
            // 
            // fail_warn
            // 
            this.fail_warn.Location = new System.Drawing.Point(234, 232);
            this.fail_warn.Name = StringTable.GetString347();
            this.fail_warn.Size = new System.Drawing.Size(107, 20);
            this.fail_warn.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 235);
            this.label12.Name = StringTable.GetString75();
            this.label12.Size = new System.Drawing.Size(213, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = StringTable.GetString348();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.useOtherAutoRun);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.exec_path);
            this.groupBox4.Controls.Add(this.execPathBrowseButton);
            this.groupBox4.Location = new System.Drawing.Point(20, 21);
            this.groupBox4.Name = StringTable.GetString349();
            this.groupBox4.Size = new System.Drawing.Size(323, 178);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = StringTable.GetString350();
            // 
            // useOtherAutoRun
            // 
            this.useOtherAutoRun.AutoSize = true;
            this.useOtherAutoRun.Location = new System.Drawing.Point(22, 50);
            this.useOtherAutoRun.Name = StringTable.GetString351();
            this.useOtherAutoRun.Size = new System.Drawing.Size(59, 17);
            this.useOtherAutoRun.TabIndex = 4;
            this.useOtherAutoRun.Text = StringTable.GetString352();
            this.useOtherAutoRun.UseVisualStyleBackColor = true;
            this.useOtherAutoRun.CheckedChanged += new System.EventHandler(this.useOtherAutoRun_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(19, 143);
            this.label16.Name = StringTable.GetString353();
            this.label16.Size = new System.Drawing.Size(269, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = StringTable.GetString354();
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(19, 95);
            this.label23.Name = StringTable.GetString355();
            this.label23.Size = new System.Drawing.Size(295, 33);
            this.label23.TabIndex = 2;
            this.label23.Text = StringTable.GetString356();
            // 
            // exec_path
            // 
            this.exec_path.Location = new System.Drawing.Point(22, 19);
            this.exec_path.Name = StringTable.GetString357();
            this.exec_path.Size = new System.Drawing.Size(277, 20);
            this.exec_path.TabIndex = 0;
            // 
            // execPathBrowseButton
            // 
            this.execPathBrowseButton.Location = new System.Drawing.Point(224, 45);
            this.execPathBrowseButton.Name = StringTable.GetString358();
            this.execPathBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.execPathBrowseButton.TabIndex = 1;
            this.execPathBrowseButton.Text = StringTable.GetString359();
            this.execPathBrowseButton.UseVisualStyleBackColor = true;
            this.execPathBrowseButton.Click += new System.EventHandler(this.execPathBrowseButton_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.emailssl);
            this.tabPage4.Controls.Add(this.button3);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.emailpassword);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.emailfrom);
            this.tabPage4.Controls.Add(this.emailuser);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.smtpserver);
            this.tabPage4.Controls.Add(this.emailto);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = StringTable.GetString360();
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(383, 309);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = StringTable.GetString361();
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // emailssl
            // 
            this.emailssl.AutoSize = true;
            this.emailssl.Location = new System.Drawing.Point(58, 268);
            this.emailssl.Name = StringTable.GetString362();
            this.emailssl.Size = new System.Drawing.Size(76, 17);
            this.emailssl.TabIndex = 13;
            this.emailssl.Text = StringTable.GetString363();
            this.emailssl.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(262, 268);
            this.button3.Name = StringTable.GetString364();
            this.button3.Size = new System.Drawing.Size(104, 24);
            this.button3.TabIndex = 12;
            this.button3.Text = StringTable.GetString365();
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.TestSMTP);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(55, 233);
            this.label22.Name = StringTable.GetString366();
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = StringTable.GetString367();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gmailradioButton);
            this.groupBox1.Controls.Add(this.smtpLogin);
            this.groupBox1.Controls.Add(this.smtpradioButton);
            this.groupBox1.Location = new System.Drawing.Point(14, 17);
            this.groupBox1.Name = StringTable.GetString368();
            this.groupBox1.Size = new System.Drawing.Size(352, 51);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringTable.GetString369();
            // 
            // gmailradioButton
            // 
            this.gmailradioButton.AutoSize = true;
            this.gmailradioButton.Location = new System.Drawing.Point(246, 19);
            this.gmailradioButton.Name = StringTable.GetString370();
            this.gmailradioButton.Size = new System.Drawing.Size(90, 17);
            this.gmailradioButton.TabIndex = 2;
            this.gmailradioButton.TabStop = true;
            this.gmailradioButton.Text = StringTable.GetString371();
            this.gmailradioButton.UseVisualStyleBackColor = true;
            this.gmailradioButton.CheckedChanged += new System.EventHandler(this.smtpLogin_CheckedChanged);
            // 
            // smtpLogin
            // 
            this.smtpLogin.AutoSize = true;
            this.smtpLogin.Location = new System.Drawing.Point(94, 19);
            this.smtpLogin.Name = StringTable.GetString372();
            this.smtpLogin.Size = new System.Drawing.Size(132, 17);
            this.smtpLogin.TabIndex = 1;
            this.smtpLogin.TabStop = true;
            this.smtpLogin.Text = StringTable.GetString373();
            this.smtpLogin.UseVisualStyleBackColor = true;
            this.smtpLogin.CheckedChanged += new System.EventHandler(this.smtpLogin_CheckedChanged);
            // 
            // smtpradioButton
            // 
            this.smtpradioButton.AutoSize = true;
            this.smtpradioButton.Location = new System.Drawing.Point(20, 19);
            this.smtpradioButton.Name = StringTable.GetString374();
            this.smtpradioButton.Size = new System.Drawing.Size(55, 17);
            this.smtpradioButton.TabIndex = 0;
            this.smtpradioButton.TabStop = true;
            this.smtpradioButton.Text = StringTable.GetString375();
            this.smtpradioButton.UseVisualStyleBackColor = true;
            this.smtpradioButton.CheckedChanged += new System.EventHandler(this.smtpLogin_CheckedChanged);
            // 
            // emailpassword
            // 
            this.emailpassword.Location = new System.Drawing.Point(132, 233);
            this.emailpassword.Name = StringTable.GetString376();
            this.emailpassword.PasswordChar = '●';
            this.emailpassword.Size = new System.Drawing.Size(191, 20);
            this.emailpassword.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(55, 89);
            this.label21.Name = StringTable.GetString32();
            this.label21.Size = new System.Drawing.Size(71, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = StringTable.GetString377();
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(55, 207);
            this.label18.Name = StringTable.GetString378();
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = StringTable.GetString379();
            // 
            // emailfrom
            // 
            this.emailfrom.Location = new System.Drawing.Point(132, 129);
            this.emailfrom.Name = StringTable.GetString380();
            this.emailfrom.Size = new System.Drawing.Size(191, 20);
            this.emailfrom.TabIndex = 4;
            // 
            // emailuser
            // 
            this.emailuser.Location = new System.Drawing.Point(132, 207);
            this.emailuser.Name = StringTable.GetString381();
            this.emailuser.Size = new System.Drawing.Size(191, 20);
            this.emailuser.TabIndex = 8;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(55, 129);
            this.label19.Name = StringTable.GetString34();
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = StringTable.GetString382();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(55, 155);
            this.label17.Name = StringTable.GetString383();
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = StringTable.GetString384();
            // 
            // smtpserver
            // 
            this.smtpserver.Location = new System.Drawing.Point(132, 89);
            this.smtpserver.Name = StringTable.GetString385();
            this.smtpserver.Size = new System.Drawing.Size(191, 20);
            this.smtpserver.TabIndex = 2;
            // 
            // emailto
            // 
            this.emailto.Location = new System.Drawing.Point(132, 155);
            this.emailto.Name = StringTable.GetString386();
            this.emailto.Size = new System.Drawing.Size(191, 20);
            this.emailto.TabIndex = 6;
            // 
            // tabPSMS
            // 
            this.tabPSMS.Controls.Add(this.sms_customPanel);
            this.tabPSMS.Controls.Add(this.sms_provider_choice);
            this.tabPSMS.Controls.Add(this.label3);
            this.tabPSMS.Controls.Add(this.gatewaylink);
            this.tabPSMS.Controls.Add(this.label24);
            this.tabPSMS.Controls.Add(this.label14);
            this.tabPSMS.Controls.Add(this.clicklink);
            this.tabPSMS.Controls.Add(this.checksms);
            this.tabPSMS.Location = new System.Drawing.Point(4, 22);
            this.tabPSMS.Name = StringTable.GetString387();
            this.tabPSMS.Size = new System.Drawing.Size(383, 309);
            this.tabPSMS.TabIndex = 4;
            this.tabPSMS.Text = StringTable.GetString388();
            this.tabPSMS.UseVisualStyleBackColor = true;
            // 
            // sms_customPanel
            // 
            this.sms_customPanel.Location = new System.Drawing.Point(12, 90);
            this.sms_customPanel.Name = StringTable.GetString389();
            this.sms_customPanel.Size = new System.Drawing.Size(356, 176);
            this.sms_customPanel.TabIndex = 16;
            // 
            // sms_provider_choice
            // 
            this.sms_provider_choice.FormattingEnabled = true;
            this.sms_provider_choice.Items.AddRange(new object[] {
            StringTable.GetString390(),
            StringTable.GetString391()});
            this.sms_provider_choice.Location = new System.Drawing.Point(116, 63);
            this.sms_provider_choice.Name = StringTable.GetString392();
            this.sms_provider_choice.Size = new System.Drawing.Size(121, 21);
            this.sms_provider_choice.TabIndex = 15;
            this.sms_provider_choice.SelectedIndexChanged += new System.EventHandler(this.sms_provider_choice_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 24);
            this.label3.Name = StringTable.GetString393();
            this.label3.Size = new System.Drawing.Size(271, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = StringTable.GetString394();
            // 
            // gatewaylink
            // 
            this.gatewaylink.AutoSize = true;
            this.gatewaylink.Location = new System.Drawing.Point(295, 24);
            this.gatewaylink.Name = StringTable.GetString395();
            this.gatewaylink.Size = new System.Drawing.Size(73, 13);
            this.gatewaylink.TabIndex = 13;
            this.gatewaylink.TabStop = true;
            this.gatewaylink.Text = StringTable.GetString396();
            this.gatewaylink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gatewaylink_LinkClicked);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(18, 66);
            this.label24.Name = StringTable.GetString397();
            this.label24.Size = new System.Drawing.Size(92, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = StringTable.GetString398();
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(20, 269);
            this.label14.Name = StringTable.GetString399();
            this.label14.Size = new System.Drawing.Size(333, 29);
            this.label14.TabIndex = 11;
            this.label14.Text = StringTable.GetString400();
            // 
            // clicklink
            // 
            this.clicklink.AutoSize = true;
            this.clicklink.Location = new System.Drawing.Point(264, 66);
            this.clicklink.Name = StringTable.GetString25();
            this.clicklink.Size = new System.Drawing.Size(55, 13);
            this.clicklink.TabIndex = 10;
            this.clicklink.TabStop = true;
            this.clicklink.Text = StringTable.GetString25();
            this.clicklink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.clicklink_LinkClicked);
            // 
            // checksms
            // 
            this.checksms.AutoSize = true;
            this.checksms.Location = new System.Drawing.Point(21, 46);
            this.checksms.Name = StringTable.GetString401();
            this.checksms.Size = new System.Drawing.Size(85, 17);
            this.checksms.TabIndex = 8;
            this.checksms.Text = StringTable.GetString402();
            this.checksms.UseVisualStyleBackColor = true;
            this.checksms.CheckedChanged += new System.EventHandler(this.checksms_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.runatstartup);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = StringTable.GetString403();
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(383, 309);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = StringTable.GetString404();
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // runatstartup
            // 
            this.runatstartup.AutoSize = true;
            this.runatstartup.Location = new System.Drawing.Point(39, 66);
            this.runatstartup.Name = StringTable.GetString405();
            this.runatstartup.Size = new System.Drawing.Size(258, 17);
            this.runatstartup.TabIndex = 0;
            this.runatstartup.Text = StringTable.GetString406();
            this.runatstartup.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = StringTable.GetString407();
            this.openFileDialog1.Filter = StringTable.GetString408();
            this.openFileDialog1.ShowReadOnly = true;
            this.openFileDialog1.Title = StringTable.GetString409();
            // 
            // Pref
            // 
            this.AcceptButton = this.ok_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(429, 403);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString410();
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString411();
            this.Load += new System.EventHandler(this.Settings_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPSMS.ResumeLayout(false);
            this.tabPSMS.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ok_btn;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.TextBox poll_interval;
        private System.Windows.Forms.CheckBox checkForUpdates;
        private System.Windows.Forms.CheckBox logyesno;
        private System.Windows.Forms.TextBox log_folder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FolderBrowserDialog logFolderBrowseDialog;
        private System.Windows.Forms.Button logFolderBrowseButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button execPathBrowseButton;
        private System.Windows.Forms.TextBox exec_path;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox log_maxsize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox Csvlogbox;
        private TabPage tabPage4;
        private Button button3;
        private Label label22;
        private GroupBox groupBox1;
        private RadioButton smtpLogin;
        private RadioButton smtpradioButton;
        private TextBox emailpassword;
        private Label label21;
        private Label label18;
        private TextBox emailfrom;
        private TextBox emailuser;
        private Label label19;
        private Label label17;
        private TextBox smtpserver;
        private TextBox emailto;
        private RadioButton gmailradioButton;
        private Label label13;
        private TextBox fail_warn;
        private Label label6;
        private Label label10;
        private Label label11;
        private TextBox timeout_duration;
        private Label label9;
        private CheckBox ssl3check;
        private GroupBox groupBox2;
        private CheckBox beeponfail;
        private CheckBox emailssl;
        private Label label15;
        private TextBox controlHostField;
        private TabPage tabPSMS;
        private Label label14;
        private LinkLabel clicklink;
        private CheckBox checksms;
        private Label label3;
        private LinkLabel gatewaylink;
        private Label label24;
        private CheckBox runatstartup;
        private Label label23;
        private CheckBox useOtherAutoRun;
        private Label label16;
        private ComboBox sms_provider_choice;
        private Panel sms_customPanel;
    }
}
