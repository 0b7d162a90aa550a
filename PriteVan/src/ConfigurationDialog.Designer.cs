namespace PriteVan
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ConfigurationDialog
    {
        /// <summary>
        /// Creates and places the controls of the configuration dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.previewerExecText = new TextBox();
            this.selectPreviewerButton = new Button();
            this.messageBox = new GroupBox();
            this.messagesEnabled = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.label1 = new Label();
            this.backupPathText = new TextBox();
            this.selectBackupButton = new Button();
            this.label2 = new Label();
            this.backupIntervalText = new TextBox();
            this.groupBox2 = new GroupBox();
            this.label3 = new Label();
            this.selectedColorLabel = new Label();
            this.incompleteColorPickButton = new Button();
            this.label4 = new Label();
            this.dialogOpacity = new NumericUpDown();
            this.label5 = new Label();
            this.label6 = new Label();
            this.runningWinPosition = new ComboBox();
            this.okButton = new Button();

            // groupBox1: the PDF previewer program
            this.groupBox1.Text = "PDF previewer";
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Size = new Size(400, 55);
            this.previewerExecText.Location = new Point(10, 22);
            this.previewerExecText.Size = new Size(340, 20);
            this.selectPreviewerButton.Text = "...";
            this.selectPreviewerButton.Location = new Point(356, 20);
            this.selectPreviewerButton.Size = new Size(32, 23);
            this.selectPreviewerButton.Click += new System.EventHandler(this.selectPreviewerButton_Click);
            this.groupBox1.Controls.Add(this.previewerExecText);
            this.groupBox1.Controls.Add(this.selectPreviewerButton);

            // messageBox
            this.messageBox.Text = "Messages";
            this.messageBox.Location = new Point(12, 73);
            this.messageBox.Size = new Size(400, 50);
            this.messagesEnabled.Text = "Show messages";
            this.messagesEnabled.Location = new Point(10, 20);
            this.messagesEnabled.Size = new Size(200, 20);
            this.messageBox.Controls.Add(this.messagesEnabled);

            // groupBox3: backups
            this.groupBox3.Text = "Backups";
            this.groupBox3.Location = new Point(12, 129);
            this.groupBox3.Size = new Size(400, 80);
            this.label1.Text = "Path";
            this.label1.Location = new Point(10, 24);
            this.label1.Size = new Size(60, 20);
            this.backupPathText.Location = new Point(75, 22);
            this.backupPathText.Size = new Size(275, 20);
            this.selectBackupButton.Text = "...";
            this.selectBackupButton.Location = new Point(356, 20);
            this.selectBackupButton.Size = new Size(32, 23);
            this.selectBackupButton.Click += new System.EventHandler(this.selectBackupButton_Click);
            this.label2.Text = "Interval";
            this.label2.Location = new Point(10, 52);
            this.label2.Size = new Size(60, 20);
            this.backupIntervalText.Location = new Point(75, 50);
            this.backupIntervalText.Size = new Size(60, 20);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.backupPathText);
            this.groupBox3.Controls.Add(this.selectBackupButton);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.backupIntervalText);

            // groupBox2: display
            this.groupBox2.Text = "Display";
            this.groupBox2.Location = new Point(12, 215);
            this.groupBox2.Size = new Size(400, 110);
            this.label3.Text = "Incomplete selection";
            this.label3.Location = new Point(10, 24);
            this.label3.Size = new Size(150, 20);
            this.selectedColorLabel.Location = new Point(165, 22);
            this.selectedColorLabel.Size = new Size(60, 20);
            this.selectedColorLabel.BorderStyle = BorderStyle.FixedSingle;
            this.incompleteColorPickButton.Text = "...";
            this.incompleteColorPickButton.Location = new Point(231, 20);
            this.incompleteColorPickButton.Size = new Size(32, 23);
            this.incompleteColorPickButton.Click += new System.EventHandler(this.incompleteColorPickButton_Click);
            this.label4.Text = "Dialog opacity";
            this.label4.Location = new Point(10, 52);
            this.label4.Size = new Size(150, 20);
            this.dialogOpacity.Location = new Point(165, 50);
            this.dialogOpacity.Size = new Size(60, 20);
            this.dialogOpacity.Minimum = 10;
            this.dialogOpacity.Maximum = 100;
            this.label5.Text = "%";
            this.label5.Location = new Point(231, 52);
            this.label5.Size = new Size(20, 20);
            this.label6.Text = "Running window";
            this.label6.Location = new Point(10, 80);
            this.label6.Size = new Size(150, 20);
            this.runningWinPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.runningWinPosition.Items.AddRange(new object[] { "Bottom right", "Bottom left", "Top left", "Top right" });
            this.runningWinPosition.Location = new Point(165, 77);
            this.runningWinPosition.Size = new Size(120, 21);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.selectedColorLabel);
            this.groupBox2.Controls.Add(this.incompleteColorPickButton);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dialogOpacity);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.runningWinPosition);

            // okButton
            this.okButton.Text = "OK";
            this.okButton.Location = new Point(337, 335);
            this.okButton.Size = new Size(75, 23);
            this.okButton.DialogResult = DialogResult.OK;

            // ConfigurationDialog
            this.ClientSize = new Size(424, 370);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.messageBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.okButton);
            this.AcceptButton = this.okButton;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
        }
    }
}
