namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _sectionTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.sectionComboBox = new ComboBox();
            this.sectionTextbox = new TextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.sectionComboBox.Location = new Point(15, 25);
            this.sectionComboBox.Size = new Size(80, 21);
            this.sectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sectionComboBox.Items.AddRange(new object[] { "1", "2", "3" });
            this.sectionComboBox.HelpRequested += new HelpEventHandler(this._sectionTab_HelpRequested);
            this.groupBox1.Controls.Add(this.sectionComboBox);

            this.sectionTextbox.Location = new Point(15, 55);
            this.sectionTextbox.Size = new Size(400, 120);
            this.sectionTextbox.Multiline = true;
            this.sectionTextbox.AcceptsReturn = true;
            this.sectionTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.sectionTextbox.HelpRequested += new HelpEventHandler(this._sectionTab_HelpRequested);
            this.groupBox1.Controls.Add(this.sectionTextbox);

            this.groupBox1.Text = "Section: level and description";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Section: level and description";
            this.HelpRequested += new HelpEventHandler(this._sectionTab_HelpRequested);
        }
    }
}
