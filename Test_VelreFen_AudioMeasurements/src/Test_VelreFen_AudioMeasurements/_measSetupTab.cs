namespace Test_VelreFen_AudioMeasurements
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Measurement setup tab of the sequence configuration dialog.
    /// </summary>
    public partial class _measSetupTab : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox passfailCheck;
        public System.Windows.Forms.CheckBox measurementsCheck;
        public System.Windows.Forms.CheckBox sweepCheck;
        public System.Windows.Forms.Button changeSettingsButt;
        public System.Windows.Forms.CheckBox impulseCheck;
        public System.Windows.Forms.CheckBox fftCheck;
        public System.Windows.Forms.CheckBox pesqCheck;
        public System.Windows.Forms.TextBox setupTextbox;
        public System.Windows.Forms.CheckBox bargraphCheck;
        public System.Windows.Forms.CheckBox waveformCheck;
        public System.Windows.Forms.Button selectSetupButt;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox sectionCheck;

        /// <summary>
        /// Context menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Placeholder menu item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem dummyToolStripMenuItem;

        /// <summary>
        /// dialog that is being edited
        /// </summary>
        private SetupSequenceConfigurationDialog m_dialog;

        /// <summary>
        /// Creates the tab of the dialog that is being edited.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        public _measSetupTab(SetupSequenceConfigurationDialog dialog)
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
        private void _measSetupTab_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            m_dialog.helpButton_Click(sender, hlpevent);
        }

        #endregion
    }
}
