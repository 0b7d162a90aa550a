namespace Test_VelreFen_AudioMeasurements
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Data tab of the sequence configuration dialog.
    /// </summary>
    public partial class _dataTab : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button editDatasetButton;
        public System.Windows.Forms.TextBox dataSetTextbox;
        public System.Windows.Forms.CheckBox loadDataCheckbox;
        public System.Windows.Forms.Button createDatasetButton;
        public System.Windows.Forms.CheckBox reportDataCheckbox;
        public System.Windows.Forms.Button openDatasetButton;
        public System.Windows.Forms.CheckBox saveDataCheckbox;
        public System.Windows.Forms.CheckBox enterDataCheckbox;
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
        public _dataTab(SetupSequenceConfigurationDialog dialog)
        {
            m_dialog = dialog;
            InitializeComponent();
        }



        #region WindowsForms Methods

        /// <summary>
        /// Called when [help requested].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="hlpevent">The HLPEVENT.</param>
        private void _dataTab_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            m_dialog.helpButton_Click(sender, hlpevent);
        }



        #endregion
    }
}
