namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _dataTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.dataSetTextbox = new TextBox();
            this.openDatasetButton = new Button();
            this.createDatasetButton = new Button();
            this.editDatasetButton = new Button();
            this.enterDataCheckbox = new CheckBox();
            this.loadDataCheckbox = new CheckBox();
            this.saveDataCheckbox = new CheckBox();
            this.reportDataCheckbox = new CheckBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.dataSetTextbox.Location = new Point(15, 25);
            this.dataSetTextbox.Size = new Size(330, 20);
            this.dataSetTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.dataSetTextbox.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.dataSetTextbox);

            this.openDatasetButton.Text = "Open...";
            this.openDatasetButton.Location = new Point(15, 52);
            this.openDatasetButton.Size = new Size(90, 23);
            this.openDatasetButton.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.openDatasetButton);

            this.createDatasetButton.Text = "Create...";
            this.createDatasetButton.Location = new Point(110, 52);
            this.createDatasetButton.Size = new Size(90, 23);
            this.createDatasetButton.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.createDatasetButton);

            this.editDatasetButton.Text = "Edit...";
            this.editDatasetButton.Location = new Point(205, 52);
            this.editDatasetButton.Size = new Size(90, 23);
            this.editDatasetButton.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.editDatasetButton);

            this.enterDataCheckbox.Text = "Enter data";
            this.enterDataCheckbox.Location = new Point(15, 90);
            this.enterDataCheckbox.Size = new Size(130, 20);
            this.enterDataCheckbox.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.enterDataCheckbox);

            this.loadDataCheckbox.Text = "Load data";
            this.loadDataCheckbox.Location = new Point(15, 115);
            this.loadDataCheckbox.Size = new Size(130, 20);
            this.loadDataCheckbox.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.loadDataCheckbox);

            this.saveDataCheckbox.Text = "Save data";
            this.saveDataCheckbox.Location = new Point(160, 90);
            this.saveDataCheckbox.Size = new Size(130, 20);
            this.saveDataCheckbox.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.saveDataCheckbox);

            this.reportDataCheckbox.Text = "Report data";
            this.reportDataCheckbox.Location = new Point(160, 115);
            this.reportDataCheckbox.Size = new Size(130, 20);
            this.reportDataCheckbox.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
            this.groupBox1.Controls.Add(this.reportDataCheckbox);

            this.groupBox1.Text = "Dataset";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Dataset";
            this.HelpRequested += new HelpEventHandler(this._dataTab_HelpRequested);
        }
    }
}
