#if !DEBUG
#define checkhelpid
#endif
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Fentetia.ATMOS.Sequencing;
using Fentetia.ATMOS.Sequencing.Devices;
using Fentetia.ATMOS.Sequencing.Powermeter;
using Fentetia.ATMOS.Sequencing.SignalGenerators;
using Fentetia.ATMOS.Sequencing.Analyzers;
using Fentetia.ATMOS.Sequencing.Amplifiers;
using Fentetia.ATMOS.Testing.Measurement;
using Fentetia.ATMOS.Testing.Utilities;
using ZalbeVio;
using ZalbeVio.Reporting;
using ZalbeVio.Elements;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RemoteInterface.Communication;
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
        public const string SEQUQENCE_LOOP_VAR = "loop index";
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
        public const string MEASURMENTS_ID = "measurements,";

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
        private Button helpButtton;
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
    }

    public class _tabTemplate : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private SetupSequenceConfigurationDialog m_dialog;
    }
}
