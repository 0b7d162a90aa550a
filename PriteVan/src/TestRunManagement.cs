namespace PriteVan
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZalbeVio;
    /// <summary>
    /// select an other test rurn
    /// </summary>
    public partial class TestRunManagement : Form
    {
        /// <summary>
        /// list of test runs to choose
        /// </summary>
        private ArrayList m_testRuns = new ArrayList();

        /// <summary>
        /// Designer-managed controls of the test run management dialog.
        /// </summary>
        private IContainer components;
        public ListBox listBox1;
        private Button cancelButton;
        private Button deleteButton;
        private Label workingDirLabel;
        private Label usedBytesLabel;
        private Button cleanUpButton;
        /// <summary>
        /// The date picker is declared here with the cleanup and restore controls.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// Restore button of the dialog.
        /// </summary>
        private Button restoreButt;
    }
}
