namespace Test_VelreFen_AudioMeasurements
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Remote tab of the sequence configuration dialog.
    /// </summary>
    public partial class _remoteTab : System.Windows.Forms.Form
    {
        /// <summary>
        /// dialog that is being edited
        /// </summary>
        private SetupSequenceConfigurationDialog m_dialog;

        /// <summary>
        /// Creates the tab of the dialog that is being edited.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        public _remoteTab(SetupSequenceConfigurationDialog dialog)
        {
            m_dialog = dialog;
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox remotePortCombobox;
        public System.Windows.Forms.TextBox remoteTextbox;
        public System.Windows.Forms.CheckBox appendCRCheck;
        public System.Windows.Forms.CheckBox remoteAnswerCheck;
        public System.Windows.Forms.CheckBox appendLFCheck;
        public System.Windows.Forms.CheckBox remoteAnswerTermCheck;
        public System.Windows.Forms.TextBox remotePropertyTextbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dummyToolStripMenuItem;

        #region WindowsForms Methods

        /// <summary>
        /// Called when [help requested].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="hlpevent">The HLPEVENT.</param>
        private void _remoteTab_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            m_dialog.helpButton_Click(sender, hlpevent);
        }

        #endregion
    }
}
