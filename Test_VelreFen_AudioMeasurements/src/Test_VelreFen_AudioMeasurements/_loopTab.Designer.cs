namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _loopTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.loopTextbox = new TextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.loopTextbox.Location = new Point(15, 25);
            this.loopTextbox.Size = new Size(200, 20);
            this.loopTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.loopTextbox.HelpRequested += new HelpEventHandler(this._loopTab_HelpRequested);
            this.groupBox1.Controls.Add(this.loopTextbox);

            this.groupBox1.Text = "Loop";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Loop";
            this.HelpRequested += new HelpEventHandler(this._loopTab_HelpRequested);
        }
    }
}
