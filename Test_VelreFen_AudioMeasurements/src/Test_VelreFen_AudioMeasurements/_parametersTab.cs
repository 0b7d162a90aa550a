namespace Test_VelreFen_AudioMeasurements
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Parameters tab of the sequence configuration dialog.
    /// </summary>
    public partial class _parametersTab : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hash table that stores list of parameters' values for a specific measurement selection.
        /// </summary>
        public Hashtable m_measParamsSelectionIds = new Hashtable();

        /// <summary>
        /// Hash table that stores list of parameters' units for a specific measurement selection.
        /// </summary>
        public Hashtable m_measParamsSelectionTooltips = new Hashtable();

        /// <summary>
        /// Hash table that stores list of parameters' aruguments for a specific measurement selection.
        /// </summary>
        public Hashtable m_measParamsSelectionArgs = new Hashtable();

        /// <summary>
        /// Hashtable swe compares
        /// </summary>
        public Hashtable m_measParamsSelectionIndices = new Hashtable();

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tab dialog box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Commbo box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameters4ArgsCombo;

        /// <summary>
        /// Combo  box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameter1TypeCombo;

        /// <summary>
        /// Combo  box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameters3ArgsCombo;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Combo  box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameters2ArgsCombo;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Combo  box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameters1ArgsCombo;

        /// <summary>
        /// TextBoxes
        /// </summary>
        public System.Windows.Forms.ComboBox parameter1ValueTextbox;

        /// <summary>
        /// Combo  box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameter2TypeCombo;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// TextBoxes
        /// </summary>
        public System.Windows.Forms.ComboBox parameter2ValueTextbox;

        /// <summary>
        /// TextBoxes
        /// </summary>
        public System.Windows.Forms.ComboBox parameter4ValueTextbox;

        /// <summary>
        /// Combo  box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameter3TypeCombo;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label9;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label10;

        /// <summary>
        /// Labels
        /// </summary>
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Combo  box list for screens.
        /// </summary>
        public System.Windows.Forms.ComboBox parameter4TypeCombo;

        /// <summary>
        /// TextBoxes
        /// </summary>
        public System.Windows.Forms.ComboBox parameter3ValueTextbox;

        /// <summary>
        /// Button for file select.
        /// </summary>
        public System.Windows.Forms.Button selectFile4Butt;

        /// <summary>
        /// Button for file select.
        /// </summary>
        public System.Windows.Forms.Button selectFile3Butt;

        /// <summary>
        /// Button for file select.
        /// </summary>
        public System.Windows.Forms.Button selectFile2Butt;

        /// <summary>
        /// Button for file select.
        /// </summary>
        public System.Windows.Forms.Button selectFile1Butt;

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
        public _parametersTab(SetupSequenceConfigurationDialog dialog)
        {
            m_dialog = dialog;
            InitializeComponent();
            PackageImplementationMeasParameters.paramDescription[] parameters = PackageImplementationMeasParameters.getParameterDescriptions();
            for (int i = 0; i < parameters.Length; i++)
            {
                m_measParamsSelectionIds[parameters[i].m_paramTitle] = parameters[i].m_paramId;
                m_measParamsSelectionTooltips[parameters[i].m_paramTitle] = parameters[i].m_paramTooltip;
                m_measParamsSelectionArgs[parameters[i].m_paramTitle] = parameters[i].m_paramArgs;
                m_measParamsSelectionIndices[parameters[i].m_paramTitle] = i;
            }

            foreach (ComboBox combo in new ComboBox[] { parameter1TypeCombo, parameter2TypeCombo, parameter3TypeCombo, parameter4TypeCombo })
            {
                foreach (PackageImplementationMeasParameters.paramDescription parameter in parameters)
                {
                    combo.Items.Add(parameter.m_paramTitle);
                }

                combo.SelectedIndexChanged += new System.EventHandler(parameterTypeChanged);
            }

            foreach (ComboBox combo in new ComboBox[] { parameter1ValueTextbox, parameter2ValueTextbox, parameter3ValueTextbox, parameter4ValueTextbox })
            {
                combo.Items.Add(SetupSequenceConfigurationDialog.SEQUENCE_LOOP_VAR);
            }
        }

        /// <summary>
        /// A selected parameter offers its arguments.
        /// </summary>
        private void parameterTypeChanged(object sender, System.EventArgs e)
        {
            ComboBox type = (ComboBox)sender;
            ComboBox args = type == parameter1TypeCombo ? parameters1ArgsCombo :
                type == parameter2TypeCombo ? parameters2ArgsCombo :
                type == parameter3TypeCombo ? parameters3ArgsCombo : parameters4ArgsCombo;
            args.Items.Clear();
            args.Items.AddRange(((string)m_measParamsSelectionArgs[type.Text] ?? "").Split(','));
        }




        #region WindowsForms Methods
        
        /// <summary>
        /// Called when [help requested].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="hlpevent">The HLPEVENT.</param>
        private void _parametersTab_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            m_dialog.helpButton_Click(sender, hlpevent);
        }


        #endregion
    }
}
