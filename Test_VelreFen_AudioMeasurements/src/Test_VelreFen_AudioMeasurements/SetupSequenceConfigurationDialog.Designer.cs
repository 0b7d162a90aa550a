namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SetupSequenceConfigurationDialog
    {
        /// <summary>
        /// Creates and places the controls of the plan editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.currentTestPlanLab = new Label();
            this.sequenceList = new ListBox();
            this.newButt = new Button();
            this.openButt = new Button();
            this.saveButt = new Button();
            this.addSequenceButt = new Button();
            this.deleteSequenceButt = new Button();
            this.renameButt = new Button();
            this.moveSequenceUpButt = new Button();
            this.moveSequenceDownButt = new Button();
            this.contentPanel = new Panel();
            this.tabPanel = new Panel();
            this.commentBox = new TextBox();
            this.helpRequester = new Label();
            this.textBox2 = new TextBox();
            this.selectTemplateButton = new Button();
            this.databaseCompleteDataField = new Label();
            this.helpButton = new Button();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.dialogTimer = new Timer(this.components);
            this.itemsContextStrip1 = new ContextMenuStrip(this.components);
            this.addNewItemToolStripMenuItem = new ToolStripMenuItem();
            this.renameSelectedToolStripMenuItem = new ToolStripMenuItem();
            this.deleteSelectedToolStripMenuItem = new ToolStripMenuItem();
            this.moveSelectedItemUpToolStripMenuItem = new ToolStripMenuItem();
            this.moveSelectedItemDownToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.copyItemToolStripMenuItem = new ToolStripMenuItem();
            this.pasteItemToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.newTestPlanToolStripMenuItem = new ToolStripMenuItem();
            this.loadTestPlanToolStripMenuItem = new ToolStripMenuItem();
            this.saveTestPlanToolStripMenuItem = new ToolStripMenuItem();
            this.addContextMenuStrip1 = new ContextMenuStrip(this.components);
            this.parametersContextStrip = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            // itemsContextStrip1: the plan list's menu
            this.addNewItemToolStripMenuItem.Text = "Add step";
            this.addNewItemToolStripMenuItem.Click += new System.EventHandler(this.addSequenceButt_Click);
            this.renameSelectedToolStripMenuItem.Text = "Rename...";
            this.renameSelectedToolStripMenuItem.Click += new System.EventHandler(this.renameButt_Click);
            this.deleteSelectedToolStripMenuItem.Text = "Delete";
            this.deleteSelectedToolStripMenuItem.Click += new System.EventHandler(this.deleteSequenceButt_Click);
            this.moveSelectedItemUpToolStripMenuItem.Text = "Move up";
            this.moveSelectedItemUpToolStripMenuItem.Click += new System.EventHandler(this.moveSequenceUpButt_Click);
            this.moveSelectedItemDownToolStripMenuItem.Text = "Move down";
            this.moveSelectedItemDownToolStripMenuItem.Click += new System.EventHandler(this.moveSequenceDownButt_Click);
            this.copyItemToolStripMenuItem.Text = "Copy";
            this.copyItemToolStripMenuItem.Click += new System.EventHandler(this.copyItemToolStripMenuItem_Click);
            this.pasteItemToolStripMenuItem.Text = "Paste";
            this.pasteItemToolStripMenuItem.Click += new System.EventHandler(this.pasteItemToolStripMenuItem_Click);
            this.newTestPlanToolStripMenuItem.Text = "New plan";
            this.newTestPlanToolStripMenuItem.Click += new System.EventHandler(this.newButt_Click);
            this.loadTestPlanToolStripMenuItem.Text = "Open plan...";
            this.loadTestPlanToolStripMenuItem.Click += new System.EventHandler(this.openButt_Click);
            this.saveTestPlanToolStripMenuItem.Text = "Save plan...";
            this.saveTestPlanToolStripMenuItem.Click += new System.EventHandler(this.saveButt_Click);
            this.itemsContextStrip1.Items.AddRange(new ToolStripItem[] {
                this.addNewItemToolStripMenuItem, this.renameSelectedToolStripMenuItem, this.deleteSelectedToolStripMenuItem,
                this.moveSelectedItemUpToolStripMenuItem, this.moveSelectedItemDownToolStripMenuItem, this.toolStripSeparator2,
                this.copyItemToolStripMenuItem, this.pasteItemToolStripMenuItem, this.toolStripSeparator1,
                this.newTestPlanToolStripMenuItem, this.loadTestPlanToolStripMenuItem, this.saveTestPlanToolStripMenuItem });
            this.dummyToolStripMenuItem.Text = "(no references)";
            this.parametersContextStrip.Items.Add(this.dummyToolStripMenuItem);

            // the plan list and its buttons
            this.label1.Text = "Plan:";
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(40, 18);
            this.currentTestPlanLab.Location = new Point(55, 12);
            this.currentTestPlanLab.Size = new Size(217, 18);
            this.sequenceList.Location = new Point(12, 35);
            this.sequenceList.Size = new Size(260, 330);
            this.sequenceList.DrawMode = DrawMode.OwnerDrawFixed;
            this.sequenceList.ItemHeight = 18;
            this.sequenceList.ContextMenuStrip = this.itemsContextStrip1;
            this.sequenceList.DrawItem += new DrawItemEventHandler(this.sequenceList_DrawItem);
            this.sequenceList.SelectedIndexChanged += new System.EventHandler(this.sequenceList_SelectedIndexChanged);
            this.sequenceList.HelpRequested += new HelpEventHandler(this.helpButton_Click);
            this.newButt.Text = "New";
            this.newButt.Location = new Point(12, 372);
            this.newButt.Size = new Size(62, 23);
            this.newButt.Click += new System.EventHandler(this.newButt_Click);
            this.openButt.Text = "Open...";
            this.openButt.Location = new Point(78, 372);
            this.openButt.Size = new Size(62, 23);
            this.openButt.Click += new System.EventHandler(this.openButt_Click);
            this.saveButt.Text = "Save...";
            this.saveButt.Location = new Point(144, 372);
            this.saveButt.Size = new Size(62, 23);
            this.saveButt.Click += new System.EventHandler(this.saveButt_Click);
            this.addSequenceButt.Text = "Add";
            this.addSequenceButt.Location = new Point(210, 372);
            this.addSequenceButt.Size = new Size(62, 23);
            this.addSequenceButt.Click += new System.EventHandler(this.addSequenceButt_Click);
            this.deleteSequenceButt.Text = "Delete";
            this.deleteSequenceButt.Location = new Point(12, 400);
            this.deleteSequenceButt.Size = new Size(62, 23);
            this.deleteSequenceButt.Click += new System.EventHandler(this.deleteSequenceButt_Click);
            this.renameButt.Text = "Rename...";
            this.renameButt.Location = new Point(78, 400);
            this.renameButt.Size = new Size(62, 23);
            this.renameButt.Click += new System.EventHandler(this.renameButt_Click);
            this.moveSequenceUpButt.Text = "Up";
            this.moveSequenceUpButt.Location = new Point(144, 400);
            this.moveSequenceUpButt.Size = new Size(62, 23);
            this.moveSequenceUpButt.Click += new System.EventHandler(this.moveSequenceUpButt_Click);
            this.moveSequenceDownButt.Text = "Down";
            this.moveSequenceDownButt.Location = new Point(210, 400);
            this.moveSequenceDownButt.Size = new Size(62, 23);
            this.moveSequenceDownButt.Click += new System.EventHandler(this.moveSequenceDownButt_Click);
            this.addContextMenuStrip1.ShowImageMargin = false;

            // the tab of the selected step, its comments and the help line
            this.tabPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new Point(285, 35);
            this.contentPanel.Size = new Size(485, 260);
            this.contentPanel.Controls.Add(this.tabPanel);
            this.commentBox.Location = new Point(285, 302);
            this.commentBox.Size = new Size(485, 63);
            this.commentBox.Multiline = true;
            this.commentBox.AcceptsReturn = true;
            this.commentBox.ScrollBars = ScrollBars.Vertical;
            this.commentBox.TextChanged += new System.EventHandler(this.commentBox_TextChanged);
            this.commentBox.HelpRequested += new HelpEventHandler(this.helpButton_Click);
            this.helpRequester.Text = "Comments above; F1 or Help shows the help of the selected step.";
            this.helpRequester.Location = new Point(285, 372);
            this.helpRequester.Size = new Size(485, 18);
            this.textBox2.Location = new Point(285, 400);
            this.textBox2.Size = new Size(380, 20);
            this.selectTemplateButton.Text = "Template...";
            this.selectTemplateButton.Location = new Point(670, 398);
            this.selectTemplateButton.Size = new Size(100, 23);
            this.databaseCompleteDataField.Location = new Point(12, 440);
            this.databaseCompleteDataField.Size = new Size(450, 18);

            this.helpButton.Text = "Help";
            this.helpButton.Location = new Point(530, 435);
            this.helpButton.Size = new Size(75, 23);
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            this.okButton.Text = "OK";
            this.okButton.Location = new Point(613, 435);
            this.okButton.Size = new Size(75, 23);
            this.okButton.DialogResult = DialogResult.OK;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Location = new Point(695, 435);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.toolTip1.SetToolTip(this.addSequenceButt, "Adds a step of a type after the selected one");
            this.toolTip1.SetToolTip(this.renameButt, "Renames the selected step");

            // SetupSequenceConfigurationDialog
            this.ClientSize = new Size(782, 470);
            this.Controls.AddRange(new Control[] {
                this.label1, this.currentTestPlanLab, this.sequenceList, this.newButt, this.openButt, this.saveButt,
                this.addSequenceButt, this.deleteSequenceButt, this.renameButt, this.moveSequenceUpButt,
                this.moveSequenceDownButt, this.contentPanel, this.commentBox, this.helpRequester, this.textBox2,
                this.selectTemplateButton, this.databaseCompleteDataField, this.helpButton, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Text = "Sequence configuration";
            this.HelpRequested += new HelpEventHandler(this.helpButton_Click);
            this.Load += new System.EventHandler(this.SetupSequenceConfigurationDialog_Load);
            this.FormClosed += new FormClosedEventHandler(this.SetupSequenceConfigurationDialog_FormClosed);
        }
    }
}
