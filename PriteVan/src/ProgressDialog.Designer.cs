namespace PriteVan
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ProgressDialog
    {
        /// <summary>
        /// Creates and places the controls of the progress dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressLabel = new Label();
            this.progressBar = new ProgressBar();
            this.messages = new TextBox();

            this.progressLabel.Location = new Point(12, 9);
            this.progressLabel.Size = new Size(376, 20);
            this.progressLabel.Text = "";
            this.progressBar.Location = new Point(12, 32);
            this.progressBar.Size = new Size(376, 20);
            this.messages.Location = new Point(12, 60);
            this.messages.Size = new Size(376, 100);
            this.messages.Multiline = true;
            this.messages.ReadOnly = true;
            this.messages.ScrollBars = ScrollBars.Vertical;

            this.ClientSize = new Size(400, 172);
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.messages);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Progress";
            this.FormClosing += new FormClosingEventHandler(this.ProgressDialog_FormClosing);
        }
    }
}
