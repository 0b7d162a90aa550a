namespace Test_VelreFen_AudioMeasurements
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Results tab of the sequence configuration dialog.
    /// </summary>
    public class _resultsTab : System.Windows.Forms.Form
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


        #region WindowsForms Methods

        /// <summary>
        /// Called when [help requested].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="hlpevent">The HLPEVENT.</param>
        private void _resultsTab_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            m_dialog.helpButtton_Click(sender, hlpevent);
        }

        #endregion
    }
}
