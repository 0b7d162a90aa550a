#if !DEBUG
#define checkhelpid
#endif
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ZalbeVio;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Threading;

namespace Test_VelreFen_AudioMeasurements
{
    /// <summary>
    /// Provides the specialized logic for setting up a sequence to be executed later by AudioTestSuite.  In this context, 
    /// a sequence is any ordered collection of actions and measurements to be performed by a test executioner which 
    /// ordinarily is AudioTestSuite, itself, but could, in principle, also include a PC controlled by a manual tester.  A 
    /// sequence is specified by a plan and is, in effect, a type of program consisting of a defined, ordered sequence of 
    /// steps that are to be performed.  The program that carries out more than one sequence is referred to as a "Plan", 
    /// which is a list or group of sequences to carry out. Most of the code in this class implements an interactive dialog 
    /// box that for creating and maintaining plans.  Each step may be a simple or complex element such a sweep measurement
    /// or a section of steps.  Each element may have abstract parameter selectors or properties that can be set according to 
    /// the specific element type. A section is aggregation of steps and may itself include sections. The intended usage 
    /// model for the setup dialog, then, is 1.) create or open a plan 2.) add sequence elements until the plan or sequence 
    /// of steps is fully specified, 3.) define parameters to be used in the steps, 4.) assign values to all parameters, 
    /// and 5.) save a final version of the plan for later use.  A plan can then be loaded and executed by AudioTestSuite 
    /// once hardware definitions and connections have been properly specified.
    /// </summary>
    public partial class SetupSequenceConfigurationDialog : Form, IFirmwareInteraction {

        #region input/output formats

        /// <summary>
        /// The explicit character sequence that separates steps
        /// while the plan file is being written.
        /// </summary>
        public const string SEQ_DELIM = "||";

        /// <summary>
        /// The explicit character sequence that separates fields within a
        /// step while the plan file is being written.
        /// </summary>
        public const string ELEM_DELIM = "~";

        public const int SEQUENCE_NAME_IDX = 0;
        public const int SEQUENCE_PARAMETERS_IDX = 1;
        public const int SEQUENCE_PROPERTIES_IDX = 2;
        public const int SEQUENCE_COMMENTS_IDX = 3;
        public const int SEQUENCE_REFID_IDX = 4;
        public const int SEQUENCE_TYPE_IDX = 5;
        public const int SEQUENCE_PARENTID_IDX = 6;
        #endregion

        #region API
        /// <summary>
        /// User read data files with these extentions may be entered in a string parameter with 
        /// the "Select File" button next to a dataset field.  This identifies the dataset as containing
        /// user input values instead of direct input.
        /// </summary>
        public const string USER_DATA_EXTENSION = ".txt";

        /// <summary>
        /// The string used in the file browse dialog when browsing for user-created data file containing values
        /// to be read by a dataset.
        /// </summary>
        public const string USER_DATA_SELECTOR = "Dataset files (*.txt)|*.txt|";

        /// <summary>
        /// The string used in the file browse dialog when browsing for an arbitrary wav file 
        /// para-meter field.
        /// </summary>
        public const string WAV_SELECTOR = "Waveform files (*.wav;*arb)|*.wav;*arb|";

        /// <summary>
        /// The string used in the file browse dialog when browsing for an equalization curve 
        /// para-meter field.
        /// </summary>
        public const string EQL_SELECTOR = "Equalization files (*.veq)|*.veq|";

        /// <summary>
        /// The string used in the file browse dialog when browsing for a firmware trace
        /// data file.
        /// </summary>
        public const string TRC_SELECTOR = "Trace files (*.trc)|*.trc|";

        #endregion

        #region Type Identifiers

        /// <summary>
        /// Identifies a step as being a fault collection select statement.
        /// </summary>
        public const string SECTION_TYPE_ID = "section";

        /// <summary>
        /// Identifies a step as being a measurement setup statement.
        /// </summary>
        public const string SETUP_TYPE_ID = "setupmeas";

        /// <summary>
        /// Identifies a step as being a plan load step.
        /// </summary>
        public const string LOAD_TYPE_ID = "loadsetup";

        /// <summary>
        /// Identifies a step as being a measurement step.
        /// </summary>
        public const string MEAS_TYPE_ID = "singlemeas";

        /// <summary>
        /// Identifies a step as a selection/assignment of a predefined parameter that can be used in other steps.
        /// </summary>
        public const string PARAMETERS_TYPE_ID = "parameters";

        /// <summary>
        /// Identifies a step as a selection of a predefined result that can be examined 
        /// at the end of a plan or section at the end of the plan.
        /// </summary>
        public const string RESULTS_TYPE_ID = "results";

        /// <summary>
        /// Identifies a step as being a message display request.
        /// </summary>
        public const string MESSAGE_TYPE_ID = "message";

        /// <summary>
        /// Identifies a step as being a dataset interaction.
        /// </summary>
        public const string DATA_TYPE_ID = "dataset";

        /// <summary>
        /// Identifies a step as being a remote interface specification.
        /// </summary>
        public const string REMOTE_TYPE_ID = "comport";

        /// <summary>
        /// Start of fault collection slot loop statement identifier.
        /// </summary>
        public const string LOOP_TYPE_ID = "startloop";

        /// <summary>
        /// End of fault collection slot loop statement identifier.
        /// </summary>
        public const string ENDLOOP_TYPE_ID = "endloop";

        /// <summary>
        /// Fault collection slot loop increment statement identifier.
        /// </summary>
        public const string STEP_TYPE_ID = "steploop";

        /// <summary>
        /// The string used in all loop variable selectors.
        /// </summary>
        public const string SEQUENCE_LOOP_VAR = "loop index";
        #endregion

        #region List Storage Strings
        /// <summary>
        /// Identifies a step list entry as being at the section indent level.
        /// </summary>
        public const string SECTIONLEVEL_ID = "sectionlevel";

        /// <summary>
        /// Identifies a step list entry as being at the type specific indent level.
        /// </summary>
        public const string MEASSECTION_ID = "meassection,";

        /// <summary>
        /// Identifies a step list entry as being an actual measurement type.
        /// </summary>
        public const string MEASUREMENTS_ID = "measurements,";

        /// <summary>
        /// Identifies a step list entry as being a swept frequency response.
        /// </summary>
        public const string SWEEP1_ID = "sweep,";

        /// <summary>
        /// Identifies a step list entry as being a single pulse response. 
        /// </summary>
        public const string IMPULSE_ID = "impulse,";

        /// <summary>
        /// Identifies a step list entry as being a spectrum analysis.
        /// </summary>
        public const string FFT1_ID = "fft,";

        /// <summary>
        /// Identifies a step list entry as being a waveform measurement. 
        /// </summary>
        public const string WAVEFORM_ID = "waveform,";

        /// <summary>
        /// Identifies a step list entry as being a Perceptual Evaluation of Speech Quality measurement.
        /// </summary>
        public const string PESQ1_ID = "pesq1,";

        /// <summary>
        /// Identifies a step list entry as being a bargraph measurement.
        /// </summary>
        public const string BARGRAPH1_ID = "bargraph,";

        /// <summary>
        /// Identifies a step list entry as being a pass-fail limit test step.
        /// </summary>
        public const string PASSFAIL_ID = "passfail,";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter selection and may have a user specified value.
        /// </summary>
        public const string PARAMETER1SEL_ID = "parameterSelected1";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter argument column.
        /// </summary>
        public const string PARAMETERS1ARG_ID = "parametersArgument1";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter value column.
        /// </summary>
        public const string PARAMETER1VAL_ID = "parameterValue1";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter selection and may have a user specified value.
        /// </summary>
        public const string PARAMETER2SEL_ID = "parameterSelected2";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter argument column.
        /// </summary>
        public const string PARAMETERS2ARG_ID = "parametersArgument2";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter value column.
        /// </summary>
        public const string PARAMETER2VAL_ID = "parameterValue2";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter selection and may have a user specified value.
        /// </summary>
        public const string PARAMETER3SEL_ID = "parameterSelected3";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter argument column.
        /// </summary>
        public const string PARAMETERS3ARG_ID = "parametersArgument3";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter value column.
        /// </summary>
        public const string PARAMETER3VAL_ID = "parameterValue3";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter selection and may have a user specified value.
        /// </summary>
        public const string PARAMETER4SEL_ID = "parameterSelected4";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter argument column.
        /// </summary>
        public const string PARAMETERS4ARG_ID = "parametersArgument4";

        /// <summary>
        /// Identifies a step list entry as being a specific parameter value column.
        /// </summary>
        public const string PARAMETER4VAL_ID = "parameterValue4";

        /// <summary>
        /// Identifies a step list entry as being a selection of a specific results parameter.
        /// </summary>
        public const string RESULTS1SEL_ID = "resultSelected1";

        /// <summary>
        /// Identifies a step list entry as being a specific results parameter argument column.
        /// </summary>
        public const string RESULTS1ARG_ID = "resultArgument1";
        /// <summary>
        /// Identifies a step list entry as being specific remote interface designator. 
        /// </summary>
        public const string REMINTERFACE_ID = "remoteInterface";

        /// <summary>
        /// Identifies a step list entry as being a specific remote setup instruction.
        /// </summary>
        public const string REMOTEAPPENDLF_ID = "appendLF";

        /// <summary>
        /// Identifies a step list entry as being a specific remote setup instruction.
        /// </summary>
        public const string REMOTEAPPENDCR_ID = "appendCR";

        /// <summary>
        /// Identifies a step list entry as being a specific remote answer value. 
        /// </summary>
        public const string REMOTEANSWER_ID = "remoteAnswer";

        /// <summary>
        /// Identifies a step list entry as being a answer termination value. 
        /// </summary>
        public const string REMOTEANSWTERM_ID = "answerTerm";

        /// <summary>
        /// Identifies a step list entry as being a serial port remote designator. 
        /// </summary>
        public const string REMOTESERIAL_SEL = "remoteSerial";

        /// <summary>
        /// Identifies a step list entry as being an LAN/TCP/IP port remote designator. 
        /// </summary>
        public const string REMOTELAN_SEL = "remoteLan";

        /// <summary>
        /// Identifies a step list entry as being a serial port remote answer setup instruction.
        /// </summary>
        public const string STOREDPROPERTY_ID = "answerProperty";

        /// <summary>
        /// Identifies a step list entry as being a dataset file name. 
        /// </summary>
        public const string DATASETFILE_ID = "datasetFilename";

        /// <summary>
        /// Identifies a step list entry as being a dataset access instruction.
        /// </summary>
        public const string DATASETENTER_ID = "datasetEnterData";

        /// <summary>
        /// Identifies a step list entry as being a dataset access instruction.
        /// </summary>
        public const string DATASETLOAD_ID = "datasetLoadData";

        /// <summary>
        /// Identifies a step list entry as being a dataset access instruction.
        /// </summary>
        public const string DATASETSAVE_ID = "datasetSaveData";

        /// <summary>
        /// Identifies a step list entry as being a dataset access instruction.
        /// </summary>
        public const string DATASETREPORT_ID = "datasetReportData";
        #endregion

        #region Help Identifier Strings
        private const string HELP_ITEM = "IdUPX_item_";
        private const string HELP_BUTTON_EDIT = "IdUPX_action_edit";
        private const string HELP_BUTTON_COMMENT = "IdUPX_action_comments";
        private const string HELP_BUTTON_NEW = "IdUPX_action_new";
        private const string HELP_BUTTON_OPEN = "IdUPX_action_open";
        private const string HELP_BUTTON_SAVE = "IdUPX_action_save";
        private const string HELP_BUTTON_ADD = "IdUPX_action_additem";
        private const string HELP_BUTTON_DEL = "IdUPX_action_deleteitem";
        private const string HELP_BUTTON_REN = "IdUPX_action_renameitem";
        private const string HELP_BUTTON_MOVE = "IdUPX_action_move";
        private string m_currentHelpContext;
        #endregion

        #region object definition

        private IContainer components = null;

        /// <summary>
        /// Referrence to the button used to close the dialog without saving changes.
        /// </summary>
        public Button cancelButton;

        /// <summary>
        /// Referrence to the button used to close the dialog and save changes.
        /// </summary>
        public Button okButton;

        /// <summary>
        /// Primary panel onto which the configuration parameter field panels are rendered.
        /// </summary>
        public Panel contentPanel;
        private ListBox sequenceList;

        private Label databaseCompleteDataField;
        private Button deleteSequenceButt;
        private Button addSequenceButt;
        private Button moveSequenceUpButt;
        private Button renameButt;
        private TextBox commentBox;
        private Button saveButt;
        private Button openButt;

        private ToolTip toolTip1;
        private ContextMenuStrip itemsContextStrip1;
        private ToolStripMenuItem addNewItemToolStripMenuItem;
        private ToolStripMenuItem renameSelectedToolStripMenuItem;
        private ToolStripMenuItem deleteSelectedToolStripMenuItem;
        private ToolStripMenuItem moveSelectedItemUpToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem loadTestPlanToolStripMenuItem;
        private ToolStripMenuItem saveTestPlanToolStripMenuItem;
        private Label label1;
        private Button moveSequenceDownButt;
        private ContextMenuStrip parametersContextStrip;

        private Hashtable m_sequenceIds;
        private Hashtable m_sequenceTypes;
        private Hashtable m_sequenceTitles;
        private Hashtable m_sequenceDescription;
        private Hashtable m_sequenceProperties;
        private Hashtable m_sequenceComments;
        private Button helpButton;
        private TextBox textBox2;
        private Label currentTestPlanLab;
        private System.Windows.Forms.Timer dialogTimer;
        private Button newButt;
        private ContextMenuStrip addContextMenuStrip1;
        private ToolStripMenuItem newTestPlanToolStripMenuItem;
        private Panel tabPanel;
        private string m_currentTemplate;
        private string m_currentPlan;
        private string m_currentid;
        private int m_currentListIx;
        private int m_copyItemIndex;
        private string m_copyItemType;
        private string m_copyTitle;
        private string m_copyProps;
        private string m_copyDescs;
        private string m_copyComments;
        private ToolStripMenuItem copyItemToolStripMenuItem;
        private ToolStripMenuItem pasteItemToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem moveSelectedItemDownToolStripMenuItem;
        private bool m_ignoreEvents = false;
        private bool m_changingConfig;
        private Label helpRequester;
        private string m_selectedTab;
        private Button selectTemplateButton;
        private ToolStripMenuItem dummyToolStripMenuItem;
        private object m_currentTextbox;
        private ToolStripMenuItem m_referencesMenu;
        private ToolStripMenuItem m_TestplansMenu;
        private ArrayList m_propertyList;
        private Hashtable m_testplans;
        private _sectionTab m_sectionTab;
        private _measSetupTab m_measTab;
        private _parametersTab m_paramsTab;
        private _resultsTab m_resultsTab;
        private _messageTab m_messageTab;
        private _dataTab m_dataTab;
        private _remoteTab m_remoteTab;
        private _loopTab m_loopTab;
        private Hashtable tabPanels;
        #endregion

        #region plan editor

        /// <summary>
        /// Creates the editor with an empty plan, and the tab of each step type.
        /// </summary>
        public SetupSequenceConfigurationDialog()
        {
            InitializeComponent();
            m_sequenceTypes = new Hashtable();
            m_sequenceTitles = new Hashtable();
            m_sequenceDescription = new Hashtable();
            m_sequenceProperties = new Hashtable();
            m_sequenceComments = new Hashtable();
            m_copyItemIndex = -1;
            m_currentHelpContext = HELP_BUTTON_EDIT;

            m_sectionTab = new _sectionTab(this);
            m_measTab = new _measSetupTab(this);
            m_paramsTab = new _parametersTab(this);
            m_resultsTab = new _resultsTab(this);
            m_messageTab = new _messageTab(this);
            m_dataTab = new _dataTab(this);
            m_remoteTab = new _remoteTab(this);
            m_loopTab = new _loopTab(this);
            object[] typeTabs = {
                SECTION_TYPE_ID, m_sectionTab, SETUP_TYPE_ID, m_measTab, LOAD_TYPE_ID, m_measTab,
                MEAS_TYPE_ID, m_measTab, PARAMETERS_TYPE_ID, m_paramsTab, RESULTS_TYPE_ID, m_resultsTab,
                MESSAGE_TYPE_ID, m_messageTab, DATA_TYPE_ID, m_dataTab, REMOTE_TYPE_ID, m_remoteTab,
                LOOP_TYPE_ID, m_loopTab, ENDLOOP_TYPE_ID, m_loopTab, STEP_TYPE_ID, m_loopTab };
            tabPanels = new Hashtable();
            for (int i = 0; i < typeTabs.Length; i += 2)
            {
                Form tab = (Form)typeTabs[i + 1];
                tabPanels[typeTabs[i]] = tab;
                if (!tabPanel.Controls.Contains(tab))
                {
                    tab.TopLevel = false;
                    tab.FormBorderStyle = FormBorderStyle.None;
                    tab.Dock = DockStyle.Fill;
                    tabPanel.Controls.Add(tab);
                }

                ToolStripItem item = addContextMenuStrip1.Items.Add((string)typeTabs[i]);
                item.Tag = typeTabs[i];
                item.Click += new EventHandler(addTypeItem_Click);
            }

            newPlan();
        }

        /// <summary>
        /// The firmware's activation brings the open dialog to the front; focusing it takes the
        /// keyboard also where no window manager activates windows.
        /// </summary>
        public void sequenzerActivated()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(sequenzerActivated));
                return;
            }

            Activate();
            BringToFront();
            Focus();
        }

        /// <summary>
        /// Shows the help of the selected step, or of the action in use; the tabs call it on F1.
        /// </summary>
        public void helpButton_Click(object sender, EventArgs e)
        {
            if (e is HelpEventArgs)
            {
                ((HelpEventArgs)e).Handled = true;
            }

            HelpSystem.showHelp(m_currentHelpContext);
        }

        private void SetupSequenceConfigurationDialog_Load(object sender, EventArgs e)
        {
            PackageDialogHandler.registerFirmwareHandler(this);
        }

        private void SetupSequenceConfigurationDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            PackageDialogHandler.registerFirmwareHandler(null);
        }

        private void newButt_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_NEW;
            newPlan();
        }

        private void openButt_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_OPEN;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Test plans (*.plan)|*.plan|All files (*.*)|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                openPlan(dialog.FileName);
            }
        }

        private void saveButt_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_SAVE;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Test plans (*.plan)|*.plan|All files (*.*)|*.*";
            dialog.FileName = m_currentPlan;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                savePlan(dialog.FileName);
            }
        }

        /// <summary>
        /// Offers the step types to add.
        /// </summary>
        private void addSequenceButt_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_ADD;
            addContextMenuStrip1.Show(addSequenceButt, new Point(0, addSequenceButt.Height));
        }

        private void addTypeItem_Click(object sender, EventArgs e)
        {
            string type = (string)((ToolStripItem)sender).Tag;
            string id = newId(type);
            m_sequenceTypes[id] = type;
            m_sequenceTitles[id] = id;
            m_sequenceDescription[id] = "";
            m_sequenceProperties[id] = "";
            m_sequenceComments[id] = "";
            insertStep(id);
        }

        private void deleteSequenceButt_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_DEL;
            int index = sequenceList.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            string id = (string)sequenceList.Items[index];
            m_sequenceTypes.Remove(id);
            m_sequenceTitles.Remove(id);
            m_sequenceDescription.Remove(id);
            m_sequenceProperties.Remove(id);
            m_sequenceComments.Remove(id);
            m_currentid = null;
            m_ignoreEvents = true;
            sequenceList.Items.RemoveAt(index);
            sequenceList.SelectedIndex = Math.Min(index, sequenceList.Items.Count - 1);
            m_ignoreEvents = false;
            showStep();
        }

        private void renameButt_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_REN;
            if (m_currentid == null)
            {
                return;
            }

            InputDialog dialog = new InputDialog();
            dialog.descriptionLabel.Text = "Name of the step";
            dialog.inputText.Text = (string)m_sequenceTitles[m_currentid];
            if (dialog.ShowDialog(this) == DialogResult.OK && dialog.inputText.Text.Length > 0)
            {
                m_sequenceTitles[m_currentid] = dialog.inputText.Text;
                sequenceList.Invalidate();
            }
        }

        private void moveSequenceUpButt_Click(object sender, EventArgs e)
        {
            moveStep(-1);
        }

        private void moveSequenceDownButt_Click(object sender, EventArgs e)
        {
            moveStep(1);
        }

        private void copyItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_EDIT;
            if (m_currentid == null)
            {
                return;
            }

            storeCurrentStep();
            m_copyItemIndex = sequenceList.SelectedIndex;
            m_copyItemType = (string)m_sequenceTypes[m_currentid];
            m_copyTitle = (string)m_sequenceTitles[m_currentid];
            m_copyDescs = (string)m_sequenceDescription[m_currentid];
            m_copyProps = (string)m_sequenceProperties[m_currentid];
            m_copyComments = (string)m_sequenceComments[m_currentid];
        }

        /// <summary>
        /// Inserts a new step with the copied values after the selected one.
        /// </summary>
        private void pasteItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_currentHelpContext = HELP_BUTTON_EDIT;
            if (m_copyItemIndex < 0)
            {
                return;
            }

            string id = newId(m_copyItemType);
            m_sequenceTypes[id] = m_copyItemType;
            m_sequenceTitles[id] = m_copyTitle;
            m_sequenceDescription[id] = m_copyDescs;
            m_sequenceProperties[id] = m_copyProps;
            m_sequenceComments[id] = m_copyComments;
            insertStep(id);
        }

        private void commentBox_TextChanged(object sender, EventArgs e)
        {
            if (!m_ignoreEvents && m_currentid != null)
            {
                m_currentHelpContext = HELP_BUTTON_COMMENT;
                m_sequenceComments[m_currentid] = commentBox.Text;
            }
        }

        private void sequenceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_ignoreEvents)
            {
                storeCurrentStep();
                showStep();
            }
        }

        /// <summary>
        /// Draws a step's name and type, indented below its section.
        /// </summary>
        private void sequenceList_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < sequenceList.Items.Count)
            {
                string id = (string)sequenceList.Items[e.Index];
                using (Brush brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(m_sequenceTitles[id] + " (" + m_sequenceTypes[id] + ")", e.Font, brush,
                        e.Bounds.X + 14 * depthOf(e.Index), e.Bounds.Y + 1);
                }
            }

            e.DrawFocusRectangle();
        }

        private void newPlan()
        {
            m_currentid = null;
            m_ignoreEvents = true;
            sequenceList.Items.Clear();
            m_ignoreEvents = false;
            m_sequenceTypes.Clear();
            m_sequenceTitles.Clear();
            m_sequenceDescription.Clear();
            m_sequenceProperties.Clear();
            m_sequenceComments.Clear();
            m_currentPlan = null;
            currentTestPlanLab.Text = "New plan";
            showStep();
        }

        /// <summary>
        /// Reads a plan file: steps separated by SEQ_DELIM, their fields by ELEM_DELIM; a step with too
        /// few fields or of an unknown type is left out.
        /// </summary>
        private void openPlan(string filename)
        {
            newPlan();
            foreach (string step in File.ReadAllText(filename).Split(new string[] { SEQ_DELIM }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = step.Split(new string[] { ELEM_DELIM }, StringSplitOptions.None);
                if (fields.Length <= SEQUENCE_PARENTID_IDX || !tabPanels.ContainsKey(fields[SEQUENCE_TYPE_IDX]))
                {
                    continue;
                }

                string id = fields[SEQUENCE_REFID_IDX];
                m_sequenceTitles[id] = fields[SEQUENCE_NAME_IDX];
                m_sequenceDescription[id] = fields[SEQUENCE_PARAMETERS_IDX];
                m_sequenceProperties[id] = fields[SEQUENCE_PROPERTIES_IDX];
                m_sequenceComments[id] = fields[SEQUENCE_COMMENTS_IDX];
                m_sequenceTypes[id] = fields[SEQUENCE_TYPE_IDX];
                sequenceList.Items.Add(id);
            }

            m_currentPlan = filename;
            currentTestPlanLab.Text = Path.GetFileName(filename);
            if (sequenceList.Items.Count > 0)
            {
                sequenceList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Writes the plan, each step with the id of the section it belongs to.
        /// </summary>
        private void savePlan(string filename)
        {
            storeCurrentStep();
            string[] steps = new string[sequenceList.Items.Count];
            for (int i = 0; i < steps.Length; i++)
            {
                string id = (string)sequenceList.Items[i];
                string[] fields = new string[SEQUENCE_PARENTID_IDX + 1];
                fields[SEQUENCE_NAME_IDX] = (string)m_sequenceTitles[id];
                fields[SEQUENCE_PARAMETERS_IDX] = (string)m_sequenceDescription[id];
                fields[SEQUENCE_PROPERTIES_IDX] = (string)m_sequenceProperties[id];
                fields[SEQUENCE_COMMENTS_IDX] = (string)m_sequenceComments[id];
                fields[SEQUENCE_REFID_IDX] = id;
                fields[SEQUENCE_TYPE_IDX] = (string)m_sequenceTypes[id];
                fields[SEQUENCE_PARENTID_IDX] = parentOf(i);
                steps[i] = string.Join(ELEM_DELIM, fields);
            }

            File.WriteAllText(filename, string.Join(SEQ_DELIM, steps));
            m_currentPlan = filename;
            currentTestPlanLab.Text = Path.GetFileName(filename);
        }

        /// <summary>
        /// Puts a new step after the selected one, or at the end, and selects it.
        /// </summary>
        private void insertStep(string id)
        {
            int index = sequenceList.SelectedIndex < 0 ? sequenceList.Items.Count : sequenceList.SelectedIndex + 1;
            m_ignoreEvents = true;
            sequenceList.Items.Insert(index, id);
            m_ignoreEvents = false;
            sequenceList.SelectedIndex = index;
        }

        private void moveStep(int offset)
        {
            m_currentHelpContext = HELP_BUTTON_MOVE;
            int index = sequenceList.SelectedIndex;
            if (index < 0 || index + offset < 0 || index + offset >= sequenceList.Items.Count)
            {
                return;
            }

            object id = sequenceList.Items[index];
            m_ignoreEvents = true;
            sequenceList.Items.RemoveAt(index);
            sequenceList.Items.Insert(index + offset, id);
            sequenceList.SelectedIndex = index + offset;
            m_ignoreEvents = false;
            m_currentListIx = index + offset;
        }

        /// <summary>
        /// A reference id not in the plan yet: the type and a number.
        /// </summary>
        private string newId(string type)
        {
            int number = 1;
            while (m_sequenceTypes.ContainsKey(type + number))
            {
                number++;
            }

            return type + number;
        }

        /// <summary>
        /// Shows the tab of the selected step's type with its values.
        /// </summary>
        private void showStep()
        {
            m_ignoreEvents = true;
            m_currentListIx = sequenceList.SelectedIndex;
            m_currentid = m_currentListIx < 0 ? null : (string)sequenceList.Items[m_currentListIx];
            foreach (Control tab in tabPanel.Controls)
            {
                tab.Visible = false;
            }

            commentBox.Text = "";
            if (m_currentid != null)
            {
                m_selectedTab = (string)m_sequenceTypes[m_currentid];
                ((Form)tabPanels[m_selectedTab]).Visible = true;
                transferTabValues(m_currentid, true);
                commentBox.Text = (string)m_sequenceComments[m_currentid];
                m_currentHelpContext = HELP_ITEM + m_selectedTab;
            }

            m_ignoreEvents = false;
        }

        private void storeCurrentStep()
        {
            if (m_currentid != null)
            {
                transferTabValues(m_currentid, false);
            }
        }

        /// <summary>
        /// Moves a step's values between its properties and the controls of its tab: each value
        /// is stored under its list storage string, one key=value line each; the tab's main text
        /// is the step's parameters field.
        /// </summary>
        private void transferTabValues(string id, bool toControls)
        {
            Control description = null;
            Control[] controls = new Control[0];
            string[] keys = new string[0];
            object tab = tabPanels[m_sequenceTypes[id]];
            if (tab == m_sectionTab)
            {
                controls = new Control[] { m_sectionTab.sectionComboBox };
                keys = new string[] { SECTIONLEVEL_ID };
                description = m_sectionTab.sectionTextbox;
            }
            else if (tab == m_measTab)
            {
                controls = new Control[] { m_measTab.sectionCheck, m_measTab.measurementsCheck, m_measTab.sweepCheck, m_measTab.impulseCheck,
                    m_measTab.fftCheck, m_measTab.waveformCheck, m_measTab.pesqCheck, m_measTab.bargraphCheck, m_measTab.passfailCheck };
                keys = new string[] { MEASSECTION_ID, MEASUREMENTS_ID, SWEEP1_ID, IMPULSE_ID, FFT1_ID, WAVEFORM_ID, PESQ1_ID, BARGRAPH1_ID, PASSFAIL_ID };
                description = m_measTab.setupTextbox;
            }
            else if (tab == m_paramsTab)
            {
                controls = new Control[] {
                    m_paramsTab.parameter1TypeCombo, m_paramsTab.parameters1ArgsCombo, m_paramsTab.parameter1ValueTextbox,
                    m_paramsTab.parameter2TypeCombo, m_paramsTab.parameters2ArgsCombo, m_paramsTab.parameter2ValueTextbox,
                    m_paramsTab.parameter3TypeCombo, m_paramsTab.parameters3ArgsCombo, m_paramsTab.parameter3ValueTextbox,
                    m_paramsTab.parameter4TypeCombo, m_paramsTab.parameters4ArgsCombo, m_paramsTab.parameter4ValueTextbox };
                keys = new string[] {
                    PARAMETER1SEL_ID, PARAMETERS1ARG_ID, PARAMETER1VAL_ID, PARAMETER2SEL_ID, PARAMETERS2ARG_ID, PARAMETER2VAL_ID,
                    PARAMETER3SEL_ID, PARAMETERS3ARG_ID, PARAMETER3VAL_ID, PARAMETER4SEL_ID, PARAMETERS4ARG_ID, PARAMETER4VAL_ID };
            }
            else if (tab == m_resultsTab)
            {
                controls = new Control[] { m_resultsTab.results1TypeCombo, m_resultsTab.results1ArgsCombo, m_resultsTab.results1PropNameTextbox };
                keys = new string[] { RESULTS1SEL_ID, RESULTS1ARG_ID, STOREDPROPERTY_ID };
            }
            else if (tab == m_messageTab)
            {
                description = m_messageTab.messageTextbox;
            }
            else if (tab == m_dataTab)
            {
                controls = new Control[] { m_dataTab.dataSetTextbox, m_dataTab.enterDataCheckbox, m_dataTab.loadDataCheckbox,
                    m_dataTab.saveDataCheckbox, m_dataTab.reportDataCheckbox };
                keys = new string[] { DATASETFILE_ID, DATASETENTER_ID, DATASETLOAD_ID, DATASETSAVE_ID, DATASETREPORT_ID };
            }
            else if (tab == m_remoteTab)
            {
                controls = new Control[] { m_remoteTab.remotePortCombobox, m_remoteTab.appendCRCheck, m_remoteTab.appendLFCheck,
                    m_remoteTab.remoteAnswerCheck, m_remoteTab.remoteAnswerTermCheck, m_remoteTab.remotePropertyTextbox };
                keys = new string[] { REMINTERFACE_ID, REMOTEAPPENDCR_ID, REMOTEAPPENDLF_ID, REMOTEANSWER_ID, REMOTEANSWTERM_ID, STOREDPROPERTY_ID };
                description = m_remoteTab.remoteTextbox;
            }
            else
            {
                description = m_loopTab.loopTextbox;
            }

            Hashtable values = readProperties(id);
            string[] entries = new string[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                CheckBox check = controls[i] as CheckBox;
                ComboBox list = controls[i] as ComboBox;
                string value = (string)values[keys[i]] ?? "";
                if (!toControls)
                {
                    value = check != null ? check.Checked.ToString() : controls[i].Text;
                }
                else if (check != null)
                {
                    check.Checked = value == bool.TrueString;
                }
                else if (list != null && list.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    list.SelectedIndex = list.FindStringExact(value);
                }
                else
                {
                    controls[i].Text = value;
                }

                entries[i] = keys[i] + "=" + value;
            }

            if (description != null && toControls)
            {
                description.Text = (string)m_sequenceDescription[id];
            }
            else if (description != null)
            {
                m_sequenceDescription[id] = description.Text;
            }

            if (!toControls)
            {
                m_sequenceProperties[id] = string.Join("\n", entries);
            }
        }

        /// <summary>
        /// The id of the section a step belongs to: the nearest step above it of a lower level;
        /// empty at the top of the plan.
        /// </summary>
        private string parentOf(int index)
        {
            int level = levelOf(index);
            for (int i = index - 1; i >= 0; i--)
            {
                if (levelOf(i) < level)
                {
                    return (string)sequenceList.Items[i];
                }
            }

            return "";
        }

        /// <summary>
        /// A section's level, 1 to 3 from its tab; every other step is below all sections.
        /// </summary>
        private int levelOf(int index)
        {
            string id = (string)sequenceList.Items[index];
            if ((string)m_sequenceTypes[id] != SECTION_TYPE_ID)
            {
                return int.MaxValue;
            }

            int level;
            return int.TryParse((string)readProperties(id)[SECTIONLEVEL_ID], out level) ? level : 1;
        }

        /// <summary>
        /// A step's properties, one key=value line each, by key.
        /// </summary>
        private Hashtable readProperties(string id)
        {
            Hashtable values = new Hashtable();
            foreach (string entry in ((string)m_sequenceProperties[id]).Split('\n'))
            {
                int separator = entry.IndexOf('=');
                if (separator > 0)
                {
                    values[entry.Substring(0, separator)] = entry.Substring(separator + 1);
                }
            }

            return values;
        }

        private int depthOf(int index)
        {
            string parent = parentOf(index);
            return parent.Length == 0 ? 0 : depthOf(sequenceList.Items.IndexOf(parent)) + 1;
        }

        #endregion
    }

    public class _tabTemplate : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private SetupSequenceConfigurationDialog m_dialog;
    }
}
