namespace PriteVan
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1
    {
        /// <summary>
        /// Creates and places the controls of the main window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newDatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.selectDatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.saveDatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.saveDatabaseAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.quitToolStripMenuItem = new ToolStripMenuItem();
            this.testingToolStripMenuItem = new ToolStripMenuItem();
            this.newTestRunToolStripMenuItem = new ToolStripMenuItem();
            this.selectTestRunToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.manageToolStripMenuItem = new ToolStripMenuItem();
            this.utilitiesToolStripMenuItem = new ToolStripMenuItem();
            this.settingsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.backupsToolStripMenuItem = new ToolStripMenuItem();
            this.createBackupToolStripMenuItem = new ToolStripMenuItem();
            this.restoreBackupToolStripMenuItem = new ToolStripMenuItem();
            this.packagesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.diagnosticsToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripContainer1 = new ToolStripContainer();
            this.toolStrip1 = new ToolStrip();
            this.newButton = new ToolStripButton();
            this.openButton = new ToolStripButton();
            this.saveButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.playButton = new ToolStripButton();
            this.pauseButton = new ToolStripButton();
            this.stopButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.settingsButton = new ToolStripButton();
            this.helpButton = new ToolStripButton();
            this.showFirmware = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.statusLabel = new ToolStripLabel();
            this.toolStrip2 = new ToolStrip();
            this.firstButton = new ToolStripButton();
            this.prevButton = new ToolStripButton();
            this.currentPage = new ToolStripTextBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.pageCount = new ToolStripLabel();
            this.nextButton = new ToolStripButton();
            this.lastButton = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStrip3 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.zoomOutButton = new ToolStripButton();
            this.zoomValue = new ToolStripTextBox();
            this.zoomInButton = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.treeView1 = new TreeView();
            this.treeViewMenu = new ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new ToolStripMenuItem();
            this.deselectToolStripMenuItem = new ToolStripMenuItem();
            this.selectDefaultToolStripMenuItem = new ToolStripMenuItem();
            this.executeToolStripMenuItem = new ToolStripMenuItem();
            this.startHereToolStripMenuItem = new ToolStripMenuItem();
            this.contentPanel = new TabControl();
            this.panel1 = new Panel();
            this.dialogTimer = new Timer(this.components);

            // menuStrip1
            this.fileToolStripMenuItem.Text = "&File";
            this.newDatabaseToolStripMenuItem.Text = "&New database...";
            this.selectDatabaseToolStripMenuItem.Text = "&Select database...";
            this.saveDatabaseToolStripMenuItem.Text = "Sa&ve database";
            this.saveDatabaseAsToolStripMenuItem.Text = "Save database &as...";
            this.quitToolStripMenuItem.Text = "&Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.newDatabaseToolStripMenuItem, this.selectDatabaseToolStripMenuItem,
                this.saveDatabaseToolStripMenuItem, this.saveDatabaseAsToolStripMenuItem,
                this.toolStripSeparator4, this.quitToolStripMenuItem });
            this.testingToolStripMenuItem.Text = "&Testing";
            this.newTestRunToolStripMenuItem.Text = "&New test run...";
            this.selectTestRunToolStripMenuItem.Text = "&Select test run...";
            this.manageToolStripMenuItem.Text = "&Manage test runs...";
            this.testingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.newTestRunToolStripMenuItem, this.selectTestRunToolStripMenuItem,
                this.toolStripSeparator7, this.manageToolStripMenuItem });
            this.utilitiesToolStripMenuItem.Text = "&Utilities";
            this.settingsToolStripMenuItem.Text = "&Settings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsButton_Click);
            this.backupsToolStripMenuItem.Text = "&Backups";
            this.createBackupToolStripMenuItem.Text = "&Create backup";
            this.restoreBackupToolStripMenuItem.Text = "&Restore backup...";
            this.backupsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.createBackupToolStripMenuItem, this.restoreBackupToolStripMenuItem });
            this.packagesToolStripMenuItem.Text = "&Packages...";
            this.diagnosticsToolStripMenuItem.Text = "&Diagnostics...";
            this.utilitiesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.settingsToolStripMenuItem, this.toolStripSeparator5, this.backupsToolStripMenuItem,
                this.packagesToolStripMenuItem, this.toolStripSeparator6, this.diagnosticsToolStripMenuItem });
            this.helpToolStripMenuItem.Text = "&Help";
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            this.helpToolStripMenuItem.DropDownItems.Add(this.aboutToolStripMenuItem);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.fileToolStripMenuItem, this.testingToolStripMenuItem,
                this.utilitiesToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Dock = DockStyle.Top;

            // toolStrip1
            this.newButton.Text = "New";
            this.openButton.Text = "Open";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            this.saveButton.Text = "Save";
            this.printButton.Text = "Print";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            this.playButton.Text = "Start";
            this.pauseButton.Text = "Pause";
            this.stopButton.Text = "Stop";
            this.settingsButton.Text = "Settings";
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            this.helpButton.Text = "Help";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            this.showFirmware.Text = "Firmware";
            this.statusLabel.Text = "Ready";
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.newButton, this.openButton, this.saveButton, this.printButton, this.toolStripSeparator,
                this.playButton, this.pauseButton, this.stopButton, this.toolStripSeparator1,
                this.settingsButton, this.helpButton, this.showFirmware, this.toolStripSeparator2, this.statusLabel });

            // toolStrip2
            this.firstButton.Text = "|<";
            this.firstButton.Click += new System.EventHandler(this.firstButton_Click);
            this.prevButton.Text = "<";
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            this.currentPage.TextBox.MinimumSize = new Size(40, 0);
            this.currentPage.KeyDown += new KeyEventHandler(this.currentPage_KeyDown);
            this.toolStripLabel2.Text = "of";
            this.pageCount.Text = "0";
            this.nextButton.Text = ">";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            this.lastButton.Text = ">|";
            this.lastButton.Click += new System.EventHandler(this.lastButton_Click);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.firstButton, this.prevButton, this.currentPage, this.toolStripLabel2, this.pageCount,
                this.nextButton, this.lastButton, this.toolStripSeparator3 });

            // toolStrip3
            this.toolStripLabel1.Text = "Zoom %";
            this.zoomOutButton.Text = "-";
            this.zoomOutButton.Click += new System.EventHandler(this.zoomOutButton_Click);
            this.zoomValue.TextBox.MinimumSize = new Size(40, 0);
            this.zoomValue.KeyDown += new KeyEventHandler(this.zoomValue_KeyDown);
            this.zoomInButton.Text = "+";
            this.zoomInButton.Click += new System.EventHandler(this.zoomInButton_Click);
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel1, this.zoomOutButton, this.zoomValue, this.zoomInButton });

            // treeViewMenu
            this.selectToolStripMenuItem.Text = "Select";
            this.deselectToolStripMenuItem.Text = "Deselect";
            this.selectDefaultToolStripMenuItem.Text = "Select default";
            this.executeToolStripMenuItem.Text = "Execute";
            this.startHereToolStripMenuItem.Text = "Start here";
            this.treeViewMenu.Items.AddRange(new ToolStripItem[] {
                this.selectToolStripMenuItem, this.deselectToolStripMenuItem, this.selectDefaultToolStripMenuItem,
                this.executeToolStripMenuItem, this.startHereToolStripMenuItem });

            // splitContainer1: the test tree left, the tab area with the report preview and its
            // page and zoom toolbars right
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.ContextMenuStrip = this.treeViewMenu;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.BackColor = SystemColors.AppWorkspace;
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.TabPages.Add("Report");
            this.contentPanel.TabPages[0].Controls.Add(this.panel1);
            this.toolStrip2.Dock = DockStyle.Top;
            this.contentPanel.TabPages[0].Controls.Add(this.toolStrip2);
            this.toolStrip3.Dock = DockStyle.Bottom;
            this.contentPanel.TabPages[0].Controls.Add(this.toolStrip3);
            this.splitContainer1.Size = new Size(1024, 520);
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.contentPanel);

            // toolStripContainer1
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);

            // dialogTimer
            this.dialogTimer.Interval = 200;
            this.dialogTimer.Tick += new System.EventHandler(this.dialogTimer_Tick);
            this.dialogTimer.Enabled = true;

            // Form1
            this.ClientSize = new Size(1024, 600);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "PriteVan";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
        }
    }
}
