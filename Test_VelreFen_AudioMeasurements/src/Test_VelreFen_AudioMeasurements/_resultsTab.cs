namespace Test_VelreFen_AudioMeasurements
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Results tab of the sequence configuration dialog.
    /// </summary>
    public partial class _resultsTab : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hash table that stores list of results' values for a specific measurement selection.
        /// </summary>
        public Hashtable m_measResultsSelectionIds = new Hashtable();

        /// <summary>
        /// Hash table that stores list of results' units for a specific measurement selection.
        /// </summary>
        public Hashtable m_measResultsSelectionTooltips = new Hashtable();

        /// <summary>
        /// Hash table that stores list of results' arguments for a specific measurement selection.
        /// </summary>
        public Hashtable m_measResultsSelectionArgs = new Hashtable();

        /// <summary>
        /// Hash values of Indices.
        /// </summary>
        public Hashtable m_measResultsSelectionIndices = new Hashtable();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button storeFile1Button;
        public System.Windows.Forms.ComboBox results1TypeCombo;
        public System.Windows.Forms.ComboBox results1ArgsCombo;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox results1PropNameTextbox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dummyToolStripMenuItem;

        /// <summary>
        /// dialog that is being edited
        /// </summary>
        private SetupSequenceConfigurationDialog m_dialog;

        /// <summary>
        /// Creates the tab of the dialog that is being edited.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        public _resultsTab(SetupSequenceConfigurationDialog dialog)
        {
            m_dialog = dialog;
            InitializeComponent();
            PackageImplementationResults.resultDescription[] results = PackageImplementationResults.getResultDescriptions();
            for (int i = 0; i < results.Length; i++)
            {
                m_measResultsSelectionIds[results[i].m_resultTitle] = results[i].m_resultId;
                m_measResultsSelectionTooltips[results[i].m_resultTitle] = results[i].m_resultTooltip;
                m_measResultsSelectionArgs[results[i].m_resultTitle] = results[i].m_resultArgs;
                m_measResultsSelectionIndices[results[i].m_resultTitle] = i;
                results1TypeCombo.Items.Add(results[i].m_resultTitle);
            }

            results1TypeCombo.SelectedIndexChanged += new System.EventHandler(resultTypeChanged);
        }

        /// <summary>
        /// A selected result offers its arguments.
        /// </summary>
        private void resultTypeChanged(object sender, System.EventArgs e)
        {
            results1ArgsCombo.Items.Clear();
            results1ArgsCombo.Items.AddRange(((string)m_measResultsSelectionArgs[results1TypeCombo.Text] ?? "").Split(','));
        }


        #region WindowsForms Methods

        /// <summary>
        /// Called when [help requested].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="hlpevent">The HLPEVENT.</param>
        private void _resultsTab_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            m_dialog.helpButton_Click(sender, hlpevent);
        }

        #endregion
    }
}
