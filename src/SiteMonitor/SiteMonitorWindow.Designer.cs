using Localization;

namespace SiteMonitor
{
    partial class SiteMonitorWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteMonitorWindow));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.websiteStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.sitesView = new System.Windows.Forms.ListView();
            this.statusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.urlColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.matchColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.timeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.codeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sitesContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pingSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siteContextSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.editSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLastContentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pingTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLogFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.alwaysOnTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.infoBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addURLButton = new System.Windows.Forms.ToolStripButton();
            this.editURLButton = new System.Windows.Forms.ToolStripButton();
            this.deleteURLButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.checkLabel = new System.Windows.Forms.ToolStripLabel();
            this.testButton = new System.Windows.Forms.ToolStripButton();
            this.checkNowButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.showGraphButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.sortDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.sortByCurrStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByURLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByCurrStatusDescMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByURLDescMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByOriginalOrderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spacerButton = new System.Windows.Forms.ToolStripButton();
            this.visitHostButton = new System.Windows.Forms.ToolStripButton();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.bwCheck = new System.ComponentModel.BackgroundWorker();
            this.statusStrip.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.sitesContextMenu.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.trayContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.statusLabel2,
            this.websiteStatusLabel,
            this.progressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 333);
            this.statusStrip.Name = StringTable.GetString165();
            this.statusStrip.Size = new System.Drawing.Size(625, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = StringTable.GetString165();
            // 
            // statusLabel
            // 
            this.statusLabel.Name = StringTable.GetString166();
            this.statusLabel.Size = new System.Drawing.Size(57, 17);
            this.statusLabel.Text = StringTable.GetString167();
            // 
            // statusLabel2
            // 
            this.statusLabel2.Name = StringTable.GetString168();
            this.statusLabel2.Size = new System.Drawing.Size(406, 17);
            this.statusLabel2.Spring = true;
            // 
            // websiteStatusLabel
            // 
            this.websiteStatusLabel.IsLink = true;
            this.websiteStatusLabel.Name = StringTable.GetString169();
            this.websiteStatusLabel.Size = new System.Drawing.Size(45, 17);
            this.websiteStatusLabel.Text = StringTable.GetString170();
            this.websiteStatusLabel.Click += new System.EventHandler(this.websiteStatusLabel_Click);
            // 
            // progressBar
            // 
            this.progressBar.Name = StringTable.GetString171();
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = false;
            this.toolStripContainer.ContentPanel.Controls.Add(this.sitesView);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(625, 284);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.LeftToolStripPanelVisible = false;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer.Name = StringTable.GetString172();
            this.toolStripContainer.RightToolStripPanelVisible = false;
            this.toolStripContainer.Size = new System.Drawing.Size(625, 333);
            this.toolStripContainer.TabIndex = 3;
            this.toolStripContainer.Text = StringTable.GetString172();
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // sitesView
            // 
            this.sitesView.CheckBoxes = true;
            this.sitesView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.statusColumnHeader,
            this.nameColumnHeader,
            this.urlColumnHeader,
            this.matchColumnHeader,
            this.timeColumnHeader,
            this.codeColumnHeader});
            this.sitesView.ContextMenuStrip = this.sitesContextMenu;
            this.sitesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sitesView.FullRowSelect = true;
            this.sitesView.Location = new System.Drawing.Point(0, 0);
            this.sitesView.MultiSelect = false;
            this.sitesView.Name = StringTable.GetString173();
            this.sitesView.Size = new System.Drawing.Size(625, 284);
            this.sitesView.SmallImageList = this.imageList;
            this.sitesView.TabIndex = 0;
            this.sitesView.UseCompatibleStateImageBehavior = false;
            this.sitesView.View = System.Windows.Forms.View.Details;
            this.sitesView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.sitesView_ItemChecked);
            this.sitesView.DoubleClick += new System.EventHandler(this.sitesView_DoubleClick);
            // 
            // statusColumnHeader
            // 
            this.statusColumnHeader.Text = StringTable.GetString174();
            this.statusColumnHeader.Width = 55;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = StringTable.GetString66();
            this.nameColumnHeader.Width = 109;
            // 
            // urlColumnHeader
            // 
            this.urlColumnHeader.Text = StringTable.GetString67();
            this.urlColumnHeader.Width = 191;
            // 
            // matchColumnHeader
            // 
            this.matchColumnHeader.Text = StringTable.GetString175();
            this.matchColumnHeader.Width = 76;
            // 
            // timeColumnHeader
            // 
            this.timeColumnHeader.Text = StringTable.GetString176();
            this.timeColumnHeader.Width = 110;
            // 
            // codeColumnHeader
            // 
            this.codeColumnHeader.Text = StringTable.GetString177();
            this.codeColumnHeader.Width = 78;
            // 
            // sitesContextMenu
            // 
            this.sitesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pingSiteToolStripMenuItem,
            this.siteContextSeparator,
            this.editSiteToolStripMenuItem,
            this.deleteSiteToolStripMenuItem,
            this.showLastContentMenuItem});
            this.sitesContextMenu.Name = StringTable.GetString178();
            this.sitesContextMenu.Size = new System.Drawing.Size(193, 98);
            // 
            // pingSiteToolStripMenuItem
            // 
            this.pingSiteToolStripMenuItem.Name = StringTable.GetString179();
            this.pingSiteToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.pingSiteToolStripMenuItem.Text = StringTable.GetString174();
            this.pingSiteToolStripMenuItem.Click += new System.EventHandler(this.pingSiteToolStripMenuItem_Click);
            // 
            // siteContextSeparator
            // 
            this.siteContextSeparator.Name = StringTable.GetString180();
            this.siteContextSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // editSiteToolStripMenuItem
            // 
            this.editSiteToolStripMenuItem.Name = StringTable.GetString181();
            this.editSiteToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.editSiteToolStripMenuItem.Text = StringTable.GetString182();
            this.editSiteToolStripMenuItem.Click += new System.EventHandler(this.editSiteToolStripMenuItem_Click);
            // 
            // deleteSiteToolStripMenuItem
            // 
            this.deleteSiteToolStripMenuItem.Name = StringTable.GetString183();
            this.deleteSiteToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.deleteSiteToolStripMenuItem.Text = StringTable.GetString184();
            this.deleteSiteToolStripMenuItem.Click += new System.EventHandler(this.deleteSiteToolStripMenuItem_Click);
            // 
            // showLastContentMenuItem
            // 
            this.showLastContentMenuItem.Name = StringTable.GetString185();
            this.showLastContentMenuItem.Size = new System.Drawing.Size(192, 22);
            this.showLastContentMenuItem.Text = StringTable.GetString186();
            this.showLastContentMenuItem.Click += new System.EventHandler(this.showLastContentMenuItem_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetString187())));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, StringTable.GetString188());
            this.imageList.Images.SetKeyName(1, StringTable.GetString189());
            this.imageList.Images.SetKeyName(2, StringTable.GetString190());
            this.imageList.Images.SetKeyName(3, StringTable.GetString191());
            // 
            // menuStrip
            // 
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.toolsMenuItem,
            this.helpMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = StringTable.GetString192();
            this.menuStrip.Size = new System.Drawing.Size(625, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = StringTable.GetString192();
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSiteMenuItem,
            this.pingTestToolStripMenuItem,
            this.fileSeparator1,
            this.exportMenuItem,
            this.openLogFolderMenuItem,
            this.fileSeparator2,
            this.alwaysOnTopMenuItem,
            this.fileSeparator3,
            this.exitMenuItem});
            this.fileMenuItem.Name = StringTable.GetString193();
            this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileMenuItem.Text = StringTable.GetString194();
            // 
            // addSiteMenuItem
            // 
            this.addSiteMenuItem.Name = StringTable.GetString195();
            this.addSiteMenuItem.Size = new System.Drawing.Size(172, 22);
            this.addSiteMenuItem.Text = StringTable.GetString196();
            this.addSiteMenuItem.Click += new System.EventHandler(this.addSiteMenuItem_Click);
            // 
            // pingTestToolStripMenuItem
            // 
            this.pingTestToolStripMenuItem.Name = StringTable.GetString197();
            this.pingTestToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.pingTestToolStripMenuItem.Text = StringTable.GetString198();
            this.pingTestToolStripMenuItem.Click += new System.EventHandler(this.pingTestToolStripMenuItem_Click);
            // 
            // fileSeparator1
            // 
            this.fileSeparator1.Name = StringTable.GetString199();
            this.fileSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = StringTable.GetString200();
            this.exportMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exportMenuItem.Text = StringTable.GetString201();
            this.exportMenuItem.Click += new System.EventHandler(this.exportMenuItem_Click);
            // 
            // openLogFolderMenuItem
            // 
            this.openLogFolderMenuItem.Name = StringTable.GetString202();
            this.openLogFolderMenuItem.Size = new System.Drawing.Size(172, 22);
            this.openLogFolderMenuItem.Text = StringTable.GetString203();
            this.openLogFolderMenuItem.Click += new System.EventHandler(this.openLogFolderMenuItem_Click);
            // 
            // fileSeparator2
            // 
            this.fileSeparator2.Name = StringTable.GetString204();
            this.fileSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // alwaysOnTopMenuItem
            // 
            this.alwaysOnTopMenuItem.CheckOnClick = true;
            this.alwaysOnTopMenuItem.Name = StringTable.GetString205();
            this.alwaysOnTopMenuItem.Size = new System.Drawing.Size(172, 22);
            this.alwaysOnTopMenuItem.Text = StringTable.GetString206();
            this.alwaysOnTopMenuItem.CheckedChanged += new System.EventHandler(this.alwaysOnTopMenuItem_CheckedChanged);
            // 
            // fileSeparator3
            // 
            this.fileSeparator3.Name = StringTable.GetString207();
            this.fileSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = StringTable.GetString208();
            this.exitMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exitMenuItem.Text = StringTable.GetString209();
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearLogsMenuItem,
            this.toolsSeparator,
            this.infoBarMenuItem,
            this.preferencesMenuItem});
            this.toolsMenuItem.Name = StringTable.GetString210();
            this.toolsMenuItem.Size = new System.Drawing.Size(39, 20);
            this.toolsMenuItem.Text = StringTable.GetString211();
            // 
            // clearLogsMenuItem
            // 
            this.clearLogsMenuItem.Name = StringTable.GetString212();
            this.clearLogsMenuItem.Size = new System.Drawing.Size(176, 22);
            this.clearLogsMenuItem.Text = StringTable.GetString213();
            this.clearLogsMenuItem.Click += new System.EventHandler(this.clearLogsMenuItem_Click);
            // 
            // toolsSeparator
            // 
            this.toolsSeparator.Name = StringTable.GetString214();
            this.toolsSeparator.Size = new System.Drawing.Size(173, 6);
            // 
            // infoBarMenuItem
            // 
            this.infoBarMenuItem.Name = StringTable.GetString215();
            this.infoBarMenuItem.Size = new System.Drawing.Size(176, 22);
            this.infoBarMenuItem.Text = StringTable.GetString216();
            this.infoBarMenuItem.Click += new System.EventHandler(this.infoBarMenuItem_Click);
            // 
            // preferencesMenuItem
            // 
            this.preferencesMenuItem.Name = StringTable.GetString217();
            this.preferencesMenuItem.Size = new System.Drawing.Size(176, 22);
            this.preferencesMenuItem.Text = StringTable.GetString218();
            this.preferencesMenuItem.Click += new System.EventHandler(this.preferencesMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsMenuItem,
            this.websiteMenuItem,
            this.helpSeparator1,
            this.purchaseMenuItem,
            this.unlockMenuItem,
            this.helpSeparator2,
            this.aboutMenuItem});
            this.helpMenuItem.Name = StringTable.GetString219();
            this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuItem.Text = StringTable.GetString220();
            // 
            // helpContentsMenuItem
            // 
            this.helpContentsMenuItem.Name = StringTable.GetString221();
            this.helpContentsMenuItem.Size = new System.Drawing.Size(153, 22);
            this.helpContentsMenuItem.Text = StringTable.GetString220();
            this.helpContentsMenuItem.Click += new System.EventHandler(this.helpContentsMenuItem_Click);
            // 
            // websiteMenuItem
            // 
            this.websiteMenuItem.Name = StringTable.GetString222();
            this.websiteMenuItem.Size = new System.Drawing.Size(153, 22);
            this.websiteMenuItem.Text = StringTable.GetString223();
            this.websiteMenuItem.Click += new System.EventHandler(this.websiteMenuItem_Click);
            // 
            // helpSeparator1
            // 
            this.helpSeparator1.Name = StringTable.GetString224();
            this.helpSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // purchaseMenuItem
            // 
            this.purchaseMenuItem.Name = StringTable.GetString225();
            this.purchaseMenuItem.Size = new System.Drawing.Size(153, 22);
            this.purchaseMenuItem.Text = StringTable.GetString226();
            this.purchaseMenuItem.Click += new System.EventHandler(this.purchaseMenuItem_Click);
            // 
            // unlockMenuItem
            // 
            this.unlockMenuItem.Name = StringTable.GetString227();
            this.unlockMenuItem.Size = new System.Drawing.Size(153, 22);
            this.unlockMenuItem.Text = StringTable.GetString228();
            this.unlockMenuItem.Click += new System.EventHandler(this.unlockMenuItem_Click);
            // 
            // helpSeparator2
            // 
            this.helpSeparator2.Name = StringTable.GetString229();
            this.helpSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = StringTable.GetString230();
            this.aboutMenuItem.Size = new System.Drawing.Size(153, 22);
            this.aboutMenuItem.Text = StringTable.GetString231();
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addURLButton,
            this.editURLButton,
            this.deleteURLButton,
            this.toolStripSeparator1,
            this.checkLabel,
            this.testButton,
            this.checkNowButton,
            this.toolStripSeparator2,
            this.showGraphButton,
            this.toolStripSeparator3,
            this.preferencesButton,
            this.toolStripSeparator4,
            this.sortDropDownButton,
            this.spacerButton,
            this.visitHostButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = StringTable.GetString232();
            this.toolStrip1.Size = new System.Drawing.Size(625, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = StringTable.GetString232();
            // 
            // addURLButton
            // 
            this.addURLButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString233())));
            this.addURLButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addURLButton.Name = StringTable.GetString234();
            this.addURLButton.Size = new System.Drawing.Size(49, 22);
            this.addURLButton.Text = StringTable.GetString70();
            this.addURLButton.Click += new System.EventHandler(this.addURLMenuItem_Click);
            // 
            // editURLButton
            // 
            this.editURLButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString235())));
            this.editURLButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editURLButton.Name = StringTable.GetString236();
            this.editURLButton.Size = new System.Drawing.Size(47, 22);
            this.editURLButton.Text = StringTable.GetString182();
            this.editURLButton.Click += new System.EventHandler(this.editURLMenuItem_Click);
            // 
            // deleteURLButton
            // 
            this.deleteURLButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString237())));
            this.deleteURLButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteURLButton.Name = StringTable.GetString238();
            this.deleteURLButton.Size = new System.Drawing.Size(70, 22);
            this.deleteURLButton.Text = StringTable.GetString184();
            this.deleteURLButton.Click += new System.EventHandler(this.deleteURLMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.GetString239();
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // checkLabel
            // 
            this.checkLabel.Name = StringTable.GetString240();
            this.checkLabel.Size = new System.Drawing.Size(40, 22);
            this.checkLabel.Text = StringTable.GetString174();
            // 
            // testButton
            // 
            this.testButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.testButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString241())));
            this.testButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.testButton.Name = StringTable.GetString242();
            this.testButton.Size = new System.Drawing.Size(23, 22);
            this.testButton.ToolTipText = StringTable.GetString243();
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // checkNowButton
            // 
            this.checkNowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.checkNowButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString244())));
            this.checkNowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkNowButton.Name = StringTable.GetString245();
            this.checkNowButton.Size = new System.Drawing.Size(23, 22);
            this.checkNowButton.ToolTipText = StringTable.GetString246();
            this.checkNowButton.Click += new System.EventHandler(this.checkNowButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.GetString247();
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // showGraphButton
            // 
            this.showGraphButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.showGraphButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString248())));
            this.showGraphButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showGraphButton.Name = StringTable.GetString249();
            this.showGraphButton.Size = new System.Drawing.Size(23, 22);
            this.showGraphButton.Text = StringTable.GetString250();
            this.showGraphButton.Click += new System.EventHandler(this.showGraphButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = StringTable.GetString251();
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // preferencesButton
            // 
            this.preferencesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.preferencesButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString252())));
            this.preferencesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.preferencesButton.Name = StringTable.GetString253();
            this.preferencesButton.Size = new System.Drawing.Size(23, 22);
            this.preferencesButton.Text = StringTable.GetString254();
            this.preferencesButton.Click += new System.EventHandler(this.preferencesButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = StringTable.GetString255();
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // sortDropDownButton
            // 
            this.sortDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sortDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortByCurrStatusMenuItem,
            this.sortByURLMenuItem,
            this.sortByCurrStatusDescMenuItem,
            this.sortByURLDescMenuItem,
            this.sortByOriginalOrderMenuItem});
            this.sortDropDownButton.Image = Core.Resources2.LogoSmallImage;
            this.sortDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sortDropDownButton.Name = StringTable.GetString256();
            this.sortDropDownButton.Size = new System.Drawing.Size(29, 22);
            this.sortDropDownButton.Text = StringTable.GetString257();
            // 
            // sortByCurrStatusMenuItem
            // 
            this.sortByCurrStatusMenuItem.Name = StringTable.GetString258();
            this.sortByCurrStatusMenuItem.Size = new System.Drawing.Size(162, 22);
            this.sortByCurrStatusMenuItem.Text = StringTable.GetString259();
            this.sortByCurrStatusMenuItem.Click += new System.EventHandler(this.sortByCurrStatusMenuItem_Click);
            // 
            // sortByURLMenuItem
            // 
            this.sortByURLMenuItem.Name = StringTable.GetString260();
            this.sortByURLMenuItem.Size = new System.Drawing.Size(162, 22);
            this.sortByURLMenuItem.Text = StringTable.GetString261();
            this.sortByURLMenuItem.Click += new System.EventHandler(this.sortByURLMenuItem_Click);
            // 
            // sortByCurrStatusDescMenuItem
            // 
            this.sortByCurrStatusDescMenuItem.Name = StringTable.GetString262();
            this.sortByCurrStatusDescMenuItem.Size = new System.Drawing.Size(162, 22);
            this.sortByCurrStatusDescMenuItem.Text = StringTable.GetString263();
            this.sortByCurrStatusDescMenuItem.Click += new System.EventHandler(this.sortByCurrStatusDescMenuItem_Click);
            // 
            // sortByURLDescMenuItem
            // 
            this.sortByURLDescMenuItem.Name = StringTable.GetString264();
            this.sortByURLDescMenuItem.Size = new System.Drawing.Size(162, 22);
            this.sortByURLDescMenuItem.Text = StringTable.GetString265();
            this.sortByURLDescMenuItem.Click += new System.EventHandler(this.sortByURLDescMenuItem_Click);
            // 
            // sortByOriginalOrderMenuItem
            // 
            this.sortByOriginalOrderMenuItem.Name = StringTable.GetString266();
            this.sortByOriginalOrderMenuItem.Size = new System.Drawing.Size(162, 22);
            this.sortByOriginalOrderMenuItem.Text = StringTable.GetString267();
            this.sortByOriginalOrderMenuItem.Click += new System.EventHandler(this.sortByOriginalOrderMenuItem_Click);
            // 
            // spacerButton
            // 
            this.spacerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.spacerButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString268())));
            this.spacerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.spacerButton.Name = StringTable.GetString269();
            this.spacerButton.Size = new System.Drawing.Size(23, 22);
            this.spacerButton.Text = StringTable.GetString270();
            // 
            // visitHostButton
            // 
            this.visitHostButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.visitHostButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString271())));
            this.visitHostButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.visitHostButton.Name = StringTable.GetString272();
            this.visitHostButton.Size = new System.Drawing.Size(147, 22);
            this.visitHostButton.Text = StringTable.GetString273();
            this.visitHostButton.Click += new System.EventHandler(this.visitHostToolStripMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.trayContextMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString274())));
            this.notifyIcon.Text = StringTable.GetString101();
            this.notifyIcon.Visible = true;
            this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showWindowMenuItem,
            this.exitWindowMenuItem});
            this.trayContextMenu.Name = StringTable.GetString275();
            this.trayContextMenu.Size = new System.Drawing.Size(104, 48);
            // 
            // showWindowMenuItem
            // 
            this.showWindowMenuItem.Name = StringTable.GetString276();
            this.showWindowMenuItem.Size = new System.Drawing.Size(103, 22);
            this.showWindowMenuItem.Text = StringTable.GetString277();
            this.showWindowMenuItem.Click += new System.EventHandler(this.showWindowMenuItem_Click);
            // 
            // exitWindowMenuItem
            // 
            this.exitWindowMenuItem.Name = StringTable.GetString278();
            this.exitWindowMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitWindowMenuItem.Text = StringTable.GetString279();
            this.exitWindowMenuItem.Click += new System.EventHandler(this.exitWindowMenuItem_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // bwCheck
            // 
            this.bwCheck.WorkerReportsProgress = true;
            this.bwCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCheck_DoWork);
            this.bwCheck.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwCheck_ProgressChanged);
            this.bwCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCheck_RunWorkerCompleted);
            // 
            // SiteMonitorWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 355);
            this.Controls.Add(this.toolStripContainer);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString87())));
            this.Name = StringTable.GetString280();
            this.Text = StringTable.GetString20();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Closing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.siteMonitor_Shown);
            this.SizeChanged += new System.EventHandler(this.Form1_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.sitesContextMenu.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.trayContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ListView sitesView;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ColumnHeader statusColumnHeader;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.ColumnHeader urlColumnHeader;
        private System.Windows.Forms.ColumnHeader matchColumnHeader;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripButton addURLButton;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripButton deleteURLButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton testButton;
        private System.Windows.Forms.ToolStripMenuItem preferencesMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel websiteStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem clearLogsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolsSeparator;
        private System.Windows.Forms.ContextMenuStrip trayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem showWindowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitWindowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem websiteMenuItem;
        private System.Windows.Forms.ToolStripSeparator helpSeparator2;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ColumnHeader timeColumnHeader;
        private System.Windows.Forms.ToolStripMenuItem addSiteMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator2;
        private System.ComponentModel.BackgroundWorker bwCheck;
        private System.Windows.Forms.ToolStripButton checkNowButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton preferencesButton;
        private System.Windows.Forms.ToolStripLabel checkLabel;
        private System.Windows.Forms.ToolStripSeparator helpSeparator1;
        private System.Windows.Forms.ToolStripMenuItem purchaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unlockMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pingTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton showGraphButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton editURLButton;
        private System.Windows.Forms.ContextMenuStrip sitesContextMenu;
        private System.Windows.Forms.ToolStripMenuItem pingSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator siteContextSeparator;
        private System.Windows.Forms.ToolStripMenuItem editSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLastContentMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton visitHostButton;
        private System.Windows.Forms.ToolStripMenuItem infoBarMenuItem;
        private System.Windows.Forms.ToolStripButton spacerButton;
        private System.Windows.Forms.ToolStripDropDownButton sortDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem sortByCurrStatusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByURLMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByOriginalOrderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByCurrStatusDescMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByURLDescMenuItem;
        private System.Windows.Forms.ColumnHeader codeColumnHeader;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator3;
        private System.Windows.Forms.ToolStripSeparator fileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem openLogFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportMenuItem;
    }
}
