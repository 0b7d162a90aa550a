namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _remoteTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.label13 = new Label();
            this.remotePortCombobox = new ComboBox();
            this.remoteTextbox = new TextBox();
            this.appendCRCheck = new CheckBox();
            this.appendLFCheck = new CheckBox();
            this.remoteAnswerCheck = new CheckBox();
            this.remoteAnswerTermCheck = new CheckBox();
            this.label2 = new Label();
            this.remotePropertyTextbox = new TextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.label13.Text = "Interface";
            this.label13.Location = new Point(10, 28);
            this.label13.Size = new Size(100, 18);
            this.groupBox1.Controls.Add(this.label13);

            this.remotePortCombobox.Location = new Point(115, 25);
            this.remotePortCombobox.Size = new Size(140, 21);
            this.remotePortCombobox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.remotePortCombobox.Items.AddRange(new object[] { SetupSequenceConfigurationDialog.REMOTESERIAL_SEL, SetupSequenceConfigurationDialog.REMOTELAN_SEL });
            this.remotePortCombobox.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
            this.groupBox1.Controls.Add(this.remotePortCombobox);

            this.remoteTextbox.Location = new Point(15, 55);
            this.remoteTextbox.Size = new Size(400, 20);
            this.remoteTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.remoteTextbox.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
            this.groupBox1.Controls.Add(this.remoteTextbox);

            this.appendCRCheck.Text = "Append CR";
            this.appendCRCheck.Location = new Point(15, 85);
            this.appendCRCheck.Size = new Size(130, 20);
            this.appendCRCheck.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
            this.groupBox1.Controls.Add(this.appendCRCheck);

            this.appendLFCheck.Text = "Append LF";
            this.appendLFCheck.Location = new Point(160, 85);
            this.appendLFCheck.Size = new Size(130, 20);
            this.appendLFCheck.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
            this.groupBox1.Controls.Add(this.appendLFCheck);

            this.remoteAnswerCheck.Text = "Read answer";
            this.remoteAnswerCheck.Location = new Point(15, 110);
            this.remoteAnswerCheck.Size = new Size(130, 20);
            this.remoteAnswerCheck.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
            this.groupBox1.Controls.Add(this.remoteAnswerCheck);

            this.remoteAnswerTermCheck.Text = "Answer terminated";
            this.remoteAnswerTermCheck.Location = new Point(160, 110);
            this.remoteAnswerTermCheck.Size = new Size(150, 20);
            this.remoteAnswerTermCheck.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
            this.groupBox1.Controls.Add(this.remoteAnswerTermCheck);

            this.label2.Text = "Store answer as";
            this.label2.Location = new Point(10, 143);
            this.label2.Size = new Size(100, 18);
            this.groupBox1.Controls.Add(this.label2);

            this.remotePropertyTextbox.Location = new Point(115, 140);
            this.remotePropertyTextbox.Size = new Size(300, 20);
            this.remotePropertyTextbox.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
            this.groupBox1.Controls.Add(this.remotePropertyTextbox);

            this.groupBox1.Text = "Remote command";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Remote command";
            this.HelpRequested += new HelpEventHandler(this._remoteTab_HelpRequested);
        }
    }
}
