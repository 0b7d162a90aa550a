namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class _messageTab
    {
        /// <summary>
        /// Creates and places the controls of the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.messageTextbox = new TextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.dummyToolStripMenuItem = new ToolStripMenuItem();

            this.dummyToolStripMenuItem.Text = "(no references)";
            this.contextMenuStrip1.Items.Add(this.dummyToolStripMenuItem);

            // Each field hands F1 to the tab's help handler: Mono does not pass it on to the tab.
            this.messageTextbox.Location = new Point(15, 25);
            this.messageTextbox.Size = new Size(400, 150);
            this.messageTextbox.Multiline = true;
            this.messageTextbox.AcceptsReturn = true;
            this.messageTextbox.ContextMenuStrip = this.contextMenuStrip1;
            this.messageTextbox.HelpRequested += new HelpEventHandler(this._messageTab_HelpRequested);
            this.groupBox1.Controls.Add(this.messageTextbox);

            this.groupBox1.Text = "Message";
            this.groupBox1.Dock = DockStyle.Fill;

            this.ClientSize = new Size(490, 200);
            this.Controls.Add(this.groupBox1);
            this.Text = "Message";
            this.HelpRequested += new HelpEventHandler(this._messageTab_HelpRequested);
        }
    }
}
