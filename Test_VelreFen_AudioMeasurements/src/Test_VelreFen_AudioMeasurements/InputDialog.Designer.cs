namespace Test_VelreFen_AudioMeasurements
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class InputDialog
    {
        /// <summary>
        /// Creates and places the controls that asking for one text uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.descriptionLabel = new Label();
            this.inputText = new TextBox();
            this.okButt = new Button();
            this.cancelButt = new Button();

            this.descriptionLabel.Location = new Point(12, 12);
            this.descriptionLabel.Size = new Size(300, 18);
            this.inputText.Location = new Point(12, 34);
            this.inputText.Size = new Size(300, 20);
            this.okButt.Text = "OK";
            this.okButt.Location = new Point(156, 66);
            this.okButt.Size = new Size(75, 23);
            this.okButt.DialogResult = DialogResult.OK;
            this.cancelButt.Text = "Cancel";
            this.cancelButt.Location = new Point(237, 66);
            this.cancelButt.Size = new Size(75, 23);
            this.cancelButt.DialogResult = DialogResult.Cancel;

            this.ClientSize = new Size(324, 100);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.inputText);
            this.Controls.Add(this.okButt);
            this.Controls.Add(this.cancelButt);
            this.AcceptButton = this.okButt;
            this.CancelButton = this.cancelButt;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Input";
        }
    }
}
