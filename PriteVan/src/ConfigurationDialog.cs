/*
 * A settings form whose public controls the caller fills before showing it and reads back once it
 * closes with OK. Each browse button opens a standard picker seeded with the field's current value
 * and copies the choice back only when the user confirms, so cancelling a picker leaves the field
 * as it was. The chosen colour is kept as the back colour of a label rather than in a separate
 * field.
 */
namespace PriteVan
{
    using System.ComponentModel;
    using System.Windows.Forms;
    /// <summary>
    /// configuration dialog
    /// </summary>
    public partial class ConfigurationDialog : Form
    {
        private IContainer components;
        private Button okButton;
        private GroupBox groupBox1;
        private Button selectPreviewerButton;
        public TextBox previewerExecText;
        public CheckBox messagesEnabled;
        private GroupBox groupBox3;
        private Button selectBackupButton;
        public TextBox backupPathText;
        private Label label2;
        public TextBox backupIntervalText;
        private Label label1;
        public GroupBox messageBox;
        private Button incompleteColorPickButton;
        private Label label3;
        public Label selectedColorLabel;
        private Label label4;
        private Label label5;
        public NumericUpDown dialogOpacity;
        public GroupBox groupBox2;
        private Label label6;
        public ComboBox runningWinPosition;

        public ConfigurationDialog()
        {
            InitializeComponent();
        }

        private void selectPreviewerButton_Click(object sender, System.EventArgs e)
        {
            // Seeding FileName with the current path lets the picker start at the previewer
            // already set.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.FileName = previewerExecText.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                previewerExecText.Text = dialog.FileName;
            }
        }

        private void selectBackupButton_Click(object sender, System.EventArgs e)
        {
            // An empty or missing path in the text box leaves the folder picker at its own default
            // start.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = backupPathText.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                backupPathText.Text = dialog.SelectedPath;
            }
        }

        private void incompleteColorPickButton_Click(object sender, System.EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            // The label's back colour is the only place the chosen colour lives, so the picker
            // starts from it.
            dialog.Color = selectedColorLabel.BackColor;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                selectedColorLabel.BackColor = dialog.Color;
            }
        }
    }
}
