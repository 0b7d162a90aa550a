namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _resultsTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.label11 = new Label();
            this.results1TypeCombo = new ComboBox();
            this.results1ArgsCombo = new ComboBox();
            this.label12 = new Label();
            this.results1PropNameTextbox = new TextBox();
            this.storeFile1Button = new Button();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.label11.Text = "Result";
            this.label11.Location = new Point(10, 28);
            this.label11.Size = new Size(110, 18);
            this.groupBox1.Controls.Add(this.label11);

            this.results1TypeCombo.Location = new Point(125, 25);
            this.results1TypeCombo.Size = new Size(140, 21);
            this.results1TypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.results1TypeCombo.HelpRequested += new HelpEventHandler(this._resultsTab_HelpRequested);
            this.groupBox1.Controls.Add(this.results1TypeCombo);

            this.results1ArgsCombo.Location = new Point(275, 25);
            this.results1ArgsCombo.Size = new Size(120, 21);
            this.results1ArgsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.results1ArgsCombo.HelpRequested += new HelpEventHandler(this._resultsTab_HelpRequested);
            this.groupBox1.Controls.Add(this.results1ArgsCombo);

            this.label12.Text = "Store as property";
            this.label12.Location = new Point(10, 60);
            this.label12.Size = new Size(110, 18);
            this.groupBox1.Controls.Add(this.label12);

            this.results1PropNameTextbox.Location = new Point(125, 57);
            this.results1PropNameTextbox.Size = new Size(270, 20);
            this.results1PropNameTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.results1PropNameTextbox.HelpRequested += new HelpEventHandler(this._resultsTab_HelpRequested);
            this.groupBox1.Controls.Add(this.results1PropNameTextbox);

            this.storeFile1Button.Text = "...";
            this.storeFile1Button.Location = new Point(400, 55);
            this.storeFile1Button.Size = new Size(30, 23);
            this.storeFile1Button.HelpRequested += new HelpEventHandler(this._resultsTab_HelpRequested);
            this.groupBox1.Controls.Add(this.storeFile1Button);

            this.groupBox1.Text = "Result";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Result";
            this.HelpRequested += new HelpEventHandler(this._resultsTab_HelpRequested);
        }
    }
}
