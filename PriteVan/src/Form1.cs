namespace PriteVan
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using NorlaRex;
    using PriteVan.Properties;
    using ZalbeVio;

    /// <summary>
    /// Main windows form
    /// </summary>
    public partial class Form1 : Form, IReportingEventsCallback, IMainAppliaction, NorlaRex.IMessageHandler
    {
        /// <summary>
        /// states of the test execution
        /// </summary>
        public enum testExecutionState
        {
            /// <summary>
            /// Values are fixed explicitly from zero upward, so a stored or compared integer keeps
            /// its meaning only if members are never renumbered.
            /// </summary>
            eTestingIdle = 0,
            /// <summary>
            /// The states run from idle, through loading, starting, running, stopping and halting,
            /// to report, delete and menu work.
            /// </summary>
            eLoadingData = 1,
            eTestStarting = 2,
            eTestRunning = 3,
            eTestStopping = 4,
            eTestHalting = 5,
            eTestHalted = 6,
            eCreatingReport = 7,
            eDeletingData = 8,
            eChangingMenu = 9,
            eRebuildingMenu = 10,
            /// <summary>
            /// This is the highest value, eleven; a new state appended after it keeps the earlier
            /// numbers intact.
            /// </summary>
            eChangingState = 11
        }

        #region controls

        /// <summary>
        /// Designer-managed controls follow; their names must match the handlers and layout code
        /// that refer to them.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private ToolStrip toolStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private Panel panel1;
        /// <summary>
        /// A Windows Forms timer raises its ticks on the UI thread, so its handler may touch
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer dialogTimer;
        private ToolStripButton newButton;
        private ToolStripButton openButton;
        private ToolStripButton saveButton;
        private ToolStripButton printButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton playButton;
        private ToolStripButton stopButton;
        private ToolStripButton pauseButton;
        /// <summary>
        /// The status label is public so code outside this form can write status text into it.
        /// </summary>
        public ToolStripLabel statusLabel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip2;
        private ToolStripButton prevButton;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton nextButton;
        /// <summary>
        /// The current page and page count are public so the report preview can update the page
        /// navigation fields.
        /// </summary>
        public ToolStripTextBox currentPage;
        public ToolStripLabel pageCount;
        private ToolStrip toolStrip3;
        private ToolStripButton zoomOutButton;
        /// <summary>
        /// The zoom value is public so the preview can read and set the zoom shown in the toolbar.
        /// </summary>
        public ToolStripTextBox zoomValue;
        private ToolStripButton zoomInButton;
        private ToolStripLabel toolStripLabel1;
        private ContextMenuStrip treeViewMenu;
        private ToolStripMenuItem selectToolStripMenuItem;
        private ToolStripMenuItem deselectToolStripMenuItem;
        private ToolStripMenuItem executeToolStripMenuItem;
        private ToolStripMenuItem selectDefaultToolStripMenuItem;
        private ToolStripMenuItem startHereToolStripMenuItem;
        private ToolStripButton firstButton;
        private ToolStripButton lastButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton helpButton;
        private ToolStripButton settingsButton;
        private ToolStripMenuItem testingToolStripMenuItem;
        private ToolStripMenuItem manageToolStripMenuItem;
        private ToolStripMenuItem newDatabaseToolStripMenuItem;
        private ToolStripMenuItem selectDatabaseToolStripMenuItem;
        private ToolStripMenuItem saveDatabaseAsToolStripMenuItem;
        private ToolStripMenuItem saveDatabaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStripMenuItem newTestRunToolStripMenuItem;
        private ToolStripMenuItem selectTestRunToolStripMenuItem;
        private ToolStripMenuItem utilitiesToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem backupsToolStripMenuItem;
        private ToolStripMenuItem createBackupToolStripMenuItem;
        private ToolStripMenuItem restoreBackupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// The tab control is public so other classes can add pages to the main content area.
        /// </summary>
        public TabControl contentPanel;
        private ToolStripMenuItem packagesToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem diagnosticsToolStripMenuItem;
        /// <summary>
        /// The firmware button is declared with the other toolbar controls and set up in the
        /// designer code.
        /// </summary>
        private ToolStripButton showFirmware;

        #endregion

        /// <summary>
        /// test data, the root information
        /// </summary>
        private static DataSet m_testData = new DataSet();

        /// <summary>
        /// flag weather test data has been changed
        /// </summary>
        private static volatile bool m_testDataChanged = false;

        /// <summary>
        /// state which changes all testcase settings
        /// </summary>
        private static volatile testExecutionState m_desiredState = testExecutionState.eTestingIdle;

        /// <summary>
        /// state which changes all testcase setttings that are missing
        /// </summary>
        private static volatile testExecutionState m_currentState = testExecutionState.eTestRunning;

        /// <summary>
        /// control of testcase state change
        /// </summary>
        private static ArrayList m_testCasesFinished = new ArrayList();

        /// <summary>
        /// internal representation how to change testcase settings
        /// </summary>
        private static ArrayList m_executionStates = new ArrayList();

        /// <summary>
        /// list of pending testcase changes
        /// </summary>
        private static ArrayList m_testPackageMenuChange = new ArrayList();

        /// <summary>
        /// flag what to do after finish of sequence execution
        /// </summary>
        private static bool m_dynamicMenus = false;

        /// <summary>
        /// major version number of the database
        /// </summary>
        private int m_databaseMajor = 0;

        /// <summary>
        /// minor version number of the database
        /// </summary>
        private int m_databaseMinor = 0;

        /// <summary>
        /// ident string of the dll on database load
        /// used to verify that the dll has been changed
        /// </summary>
        private string m_deviceIdent = String.Empty;

        #region set datamember for application features

        /// <summary>
        /// space in name bar for custom name
        /// </summary>
        private string m_WindowTitle = null;

        #endregion

        /// <summary>
        /// temporary data used for testcase execution
        /// after the tests have been 
        /// or the application
        /// </summary>
        private Hashtable m_testIdCollection = new Hashtable();

         /// <summary>
        /// test package used for testing collection
        /// </summary>
        private Hashtable m_testPackages = new Hashtable();

        /// <summary>
        /// reporting object that has been clones and contains all 
        /// information of the reporting while testing is done
        /// </summary>
        private PdfReporting m_actualReporting = null;

        /// <summary>
        /// String of package names that can not be adressed by Text
        /// </summary>
        private string m_disabledPackages;

        /// <summary>
        /// current number of pages of the pdf reporting
        /// </summary>
        private int m_pageCount = 0;

        /// <summary>
        /// element of the previewed report that is shown
        /// </summary>
        private int m_currentPage = 0;

        /// <summary>
        /// One pending change to a single test case, naming it by id together with the result to
        /// apply.
        /// </summary>
        private struct testCaseState
        {
            /// <summary>
            /// The id used as the key when a change is matched to its test case.
            /// </summary>
            public string testCaseId;
            /// <summary>
            /// The result the test case should show once the change is applied.
            /// </summary>
            public ZalbeVio.testCaseResult desiredResult;
            /// <summary>
            /// When true the change also alters whether the case is selected, not only its result.
            /// </summary>
            public bool changeSelection;
        }

        #region progress information

        /// <summary>
        /// the title text in the progress dialog
        /// </summary>
        private volatile string m_progressTitle = null;

        /// <summary>
        /// the messages shown in the the progress dialog
        /// </summary>
        private volatile ArrayList m_progressMessages = new ArrayList();

        /// <summary>
        /// the numel value of the progress dialog
        /// </summary>
        private volatile int m_currentProgressValue = 0;

        /// <summary>
        /// the maximum number of the progress dialog
        /// </summary>
        private volatile int m_maxProgressValue = 0;

        /// <summary>
        /// flag weather the progress dialog is visible, 
        /// and are the information up to date (avoid redraw)
        /// </summary>
        private volatile bool m_progressVisible = false;

        /// <summary>
        /// the progress dialog that be shown on long time action
        /// </summary>
        private ProgressDialog m_progressDialog = null;

        /// <summary>
        /// the busy window that is shown during testing
        /// </summary>
        private BusyDialog m_busyDialog = null;

        #endregion

        /// <summary>
        /// current database file that has been choosen
        /// used to access state and other information
        /// </summary>
        private string m_databaseFile = null;

        /// <summary>
        /// program used to preview the pdf reporting
        /// </summary>
        private string m_pdfPreviewer;

        /// <summary>
        /// flag, messages are enabled
        /// this is done when at least on mobule is started
        /// </summary>
        private bool m_messagesEnabled = false;

        /// <summary>
        /// path where to do an autmome backup
        /// </summary>
        private string m_backupPath = null;

        /// <summary>
        /// backup interval in execution counts
        /// </summary>
        private int m_backupInterval = 0;

        /// <summary>
        /// current pdf reporting file that is in use
        /// </summary>
        private string m_reportFile = null;

        /// <summary>
        /// test run that is selected at this moment
        /// </summary>
        private string m_currentTestRun = "";

        /// <summary>
        /// flag weather the application is running for forms close
        /// </summary>
        private bool m_appRunning = true;

        /// <summary>
        /// flag weather the menu is changing, disables selection checking when running
        /// </summary>
        private bool m_changingMenu = false;

        /// <summary>
        /// color of the menu when state incompltete is set
        /// </summary>
        private Color m_incompleteSelectionColor = Color.Cyan;

        /// <summary>
        /// color of the menu when state disabled is set
        /// </summary>
        private Color m_disabledSelectionColor= Color.DarkGray;

        /// <summary>
        /// names of the databases for backup
        /// </summary>
        private string[] m_backupReportingDatabasename = null;

        /// <summary>
        /// constant of the current major database version to load
        /// </summary>
        private const int CURRENT_DATABASE_MAJOR = 1;

        /// <summary>
        /// constant of the current minot database version to load
        /// </summary>
        private const int CURRENT_DATABASE_MINOR = 2;

        /// <summary>
        /// initial test sequence setting when nothing is choosen by the user
        /// </summary>
        private const string m_defaultSequenceId = "defaultSequenceRecord";

        /// <summary>
        /// name of the sequence of the dataset
        /// </summary>
        private const string CURRENT_SEQUENCE = "current_testSequence";

        /// <summary>
        /// same tname for test results members
        /// </summary>
        private const string CURRENT_TEST_RESULTS = "current_testcase_results";

        /// <summary>
        /// name of the member of the test dataset for storing 
        /// user settings of the menu structure
        /// </summary>
        private const string CURRENT_TREENODE_STATES = "current_menuSettings";

        /// <summary>
        /// file that contains an reporting of testcases that have been executed
        /// </summary>
        private const string m_resultsFile = "c:\\currentTestData.xml";

        /// <summary>
        /// Lays out the window, joins the report preview and takes the user's settings.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            m_actualReporting = new PdfReporting(this);
            PdfReportingTemplate.setMessageHandler(this);

            Settings settings = Settings.Default;
            StartPosition = FormStartPosition.Manual;
            Size = settings.mainWindowSize;
            Location = settings.mainWindowPosition;
            if (settings.splitterPosition >= 0)
            {
                splitContainer1.SplitterDistance = settings.splitterPosition;
            }

            m_pdfPreviewer = settings.pdfPreviewer;
            m_actualReporting.setPdfPreviewer(m_pdfPreviewer);
            m_messagesEnabled = settings.messagesEnabled;
            m_backupPath = settings.backupFilesPath;
            m_backupInterval = settings.backupInterval;
            if (settings.incompleteSelColor != 0)
            {
                m_incompleteSelectionColor = Color.FromArgb(settings.incompleteSelColor);
            }

            setZoom(settings.zoomScale);
            m_actualReporting.setPreviewPanel(panel1);
        }

        #region reporting callbacks

        /// <summary>
        /// The preview has drawn its current page.
        /// </summary>
        public void currentPageUpdated(PdfReporting sender, int currentPage)
        {
            currentPageChanged(sender, currentPage);
        }

        /// <summary>
        /// The preview shows another page.
        /// </summary>
        public void currentPageChanged(PdfReporting sender, int currentPage)
        {
            m_currentPage = currentPage;
            showPageFields();
        }

        /// <summary>
        /// The report has another number of pages.
        /// </summary>
        public void pageCountChanged(PdfReporting sender, int pageCount)
        {
            m_pageCount = pageCount;
            showPageFields();
        }

        /// <summary>
        /// Writes the page fields of the toolbar, on the window's thread.
        /// </summary>
        private void showPageFields()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(showPageFields));
                return;
            }

            currentPage.Text = m_currentPage.ToString();
            pageCount.Text = m_pageCount.ToString();
        }

        /// <summary>
        /// Stores the progress; the dialog timer shows it.
        /// </summary>
        public void progressState(string title, int actual, int max, string messages)
        {
            m_progressTitle = title;
            m_currentProgressValue = actual;
            m_maxProgressValue = max;
            if (!String.IsNullOrEmpty(messages))
            {
                lock (m_progressMessages)
                {
                    m_progressMessages.Add(messages);
                }
            }
        }

        /// <summary>
        /// Shows or hides the progress dialog at the next timer tick; showing starts with no
        /// messages.
        /// </summary>
        public void progressVisible(bool visible)
        {
            if (visible)
            {
                lock (m_progressMessages)
                {
                    m_progressMessages.Clear();
                }
            }

            m_progressVisible = visible;
        }

        /// <summary>
        /// Shows a message box when messages are enabled.
        /// </summary>
        public void createMessage(string text)
        {
            if (!m_messagesEnabled)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate { createMessage(text); }));
                return;
            }

            MessageBox.Show(this, text, Text);
        }

        /// <summary>
        /// Shows, updates and hides the progress dialog from the progress fields.
        /// </summary>
        private void dialogTimer_Tick(object sender, EventArgs e)
        {
            if (!m_progressVisible)
            {
                if (m_progressDialog != null)
                {
                    m_progressDialog.Close();
                    m_progressDialog.Dispose();
                    m_progressDialog = null;
                }

                return;
            }

            if (m_progressDialog == null)
            {
                m_progressDialog = new ProgressDialog();
                m_progressDialog.Show(this);
            }

            m_progressDialog.progressLabel.Text = m_progressTitle;
            m_progressDialog.progressBar.Maximum = Math.Max(m_maxProgressValue, 1);
            m_progressDialog.progressBar.Value = Math.Min(m_currentProgressValue, m_progressDialog.progressBar.Maximum);
            lock (m_progressMessages)
            {
                if (m_progressDialog.messages.Lines.Length != m_progressMessages.Count)
                {
                    m_progressDialog.messages.Lines = (string[])m_progressMessages.ToArray(typeof(string));
                    m_progressDialog.messages.SelectionStart = m_progressDialog.messages.TextLength;
                    m_progressDialog.messages.ScrollToCaret();
                }
            }
        }

        #endregion

        #region toolbar and menu

        /// <summary>
        /// Loads a report template file into the preview.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Report templates (*.txt)|*.txt|All files (*.*)|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                m_actualReporting.setReportTemplate(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileName(dialog.FileName));
            }
        }

        /// <summary>
        /// Writes the report to a PDF file the user names, in the background while the
        /// progress dialog is shown.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "PDF files (*.pdf)|*.pdf";
            dialog.FileName = m_reportFile;
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            m_reportFile = dialog.FileName;
            progressVisible(true);
            Thread worker = new Thread(delegate()
            {
                try
                {
                    m_actualReporting.createPdfReport(m_reportFile);
                }
                catch (Exception ex)
                {
                    createMessage("The report was not written: " + ex.Message);
                }

                progressVisible(false);
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private void firstButton_Click(object sender, EventArgs e)
        {
            m_actualReporting.showFirstPage();
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            m_actualReporting.showPreviousPage();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            m_actualReporting.showNextPage();
        }

        private void lastButton_Click(object sender, EventArgs e)
        {
            m_actualReporting.showLastPage();
        }

        /// <summary>
        /// Enter in the page box shows that page.
        /// </summary>
        private void currentPage_KeyDown(object sender, KeyEventArgs e)
        {
            int page;
            if (e.KeyCode == Keys.Enter && int.TryParse(currentPage.Text, out page))
            {
                m_actualReporting.showPage(page);
                showPageFields();
            }
        }

        private void zoomInButton_Click(object sender, EventArgs e)
        {
            setZoom(m_actualReporting.getZoom() + 10);
        }

        private void zoomOutButton_Click(object sender, EventArgs e)
        {
            setZoom(m_actualReporting.getZoom() - 10);
        }

        /// <summary>
        /// Enter in the zoom box sets that zoom.
        /// </summary>
        private void zoomValue_KeyDown(object sender, KeyEventArgs e)
        {
            int zoom;
            if (e.KeyCode == Keys.Enter && int.TryParse(zoomValue.Text, out zoom))
            {
                setZoom(zoom);
            }
        }

        private void setZoom(int zoom)
        {
            m_actualReporting.setZoom(zoom);
            zoomValue.Text = m_actualReporting.getZoom().ToString();
        }

        /// <summary>
        /// Opens the settings dialog filled from the current values.
        /// </summary>
        private void settingsButton_Click(object sender, EventArgs e)
        {
            ConfigurationDialog dialog = new ConfigurationDialog();
            dialog.previewerExecText.Text = m_pdfPreviewer;
            dialog.messagesEnabled.Checked = m_messagesEnabled;
            dialog.backupPathText.Text = m_backupPath;
            dialog.backupIntervalText.Text = m_backupInterval.ToString();
            dialog.selectedColorLabel.BackColor = m_incompleteSelectionColor;
            dialog.dialogOpacity.Value = Settings.Default.packageDialogOpacity;
            dialog.runningWinPosition.SelectedIndex = (int)BusyDialog.getPosition();
            dialog.FormClosing += new FormClosingEventHandler(configurationDialog_FormClosing);
            dialog.ShowDialog(this);
        }

        /// <summary>
        /// On OK reads the values back; a backup interval that is not a number keeps the
        /// dialog open.
        /// </summary>
        private void configurationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            ConfigurationDialog dialog = (ConfigurationDialog)sender;
            if (dialog.DialogResult != DialogResult.OK)
            {
                return;
            }

            int interval;
            if (!int.TryParse(dialog.backupIntervalText.Text, out interval))
            {
                MessageBox.Show(dialog, "The backup interval must be a number.", Text);
                e.Cancel = true;
                return;
            }

            m_pdfPreviewer = dialog.previewerExecText.Text;
            m_actualReporting.setPdfPreviewer(m_pdfPreviewer);
            m_messagesEnabled = dialog.messagesEnabled.Checked;
            m_backupPath = dialog.backupPathText.Text;
            m_backupInterval = interval;
            m_incompleteSelectionColor = dialog.selectedColorLabel.BackColor;
            BusyDialog.setPosition((BusyDialog.dialogPosition)dialog.runningWinPosition.SelectedIndex);

            Settings settings = Settings.Default;
            settings.pdfPreviewer = m_pdfPreviewer;
            settings.messagesEnabled = m_messagesEnabled;
            settings.backupFilesPath = m_backupPath;
            settings.backupInterval = m_backupInterval;
            settings.incompleteSelColor = m_incompleteSelectionColor.ToArgb();
            settings.packageDialogOpacity = (int)dialog.dialogOpacity.Value;
            settings.Save();
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, Application.ProductName + " " + Application.ProductVersion, "About");
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            HelpSystem.showContents();
        }

        /// <summary>
        /// Hands the sequencer's activation on to the open package dialog.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            PackageDialogHandler.firmwareActivated();
        }

        /// <summary>
        /// Saves the window's size, position, splitter and zoom.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings settings = Settings.Default;
            if (WindowState == FormWindowState.Normal)
            {
                settings.mainWindowSize = Size;
                settings.mainWindowPosition = Location;
            }

            settings.splitterPosition = splitContainer1.SplitterDistance;
            settings.zoomScale = m_actualReporting.getZoom();
            settings.Save();
            m_appRunning = false;
        }

        #endregion
   }
}
