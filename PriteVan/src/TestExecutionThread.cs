namespace PriteVan
{
    using System.Collections;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;
    using NorlaRex;
    using ZalbeVio;
    /// <summary>
    /// thread handling for excution
    /// </summary>
    public class TestExecutionThread
    {
        #region Members
        /// <summary>
        ///  size of the structure of test informations
        /// </summary>
        private struct testQueueEntry
        {
            /// <summary>
            /// The package id and test id together name one test to run; the description is text
            /// for display.
            /// </summary>
            public string m_packageId;
            public string m_testId;
            public string m_testDescr;
        }

        /// <summary>
        /// internal size of the database entry
        /// </summary>
        private struct databaseQueueEntry
        {
            /// <summary>
            /// The module instance that writes this entry's data into the database.
            /// </summary>
            public FentetiaTestPackageModule m_module;
            public string m_packageId;
            public string m_testId;
            /// <summary>
            /// The dataset holding the values of this entry to be stored.
            /// </summary>
            public DataSet m_testData;
        }

        /// <summary>
        /// delete queue user later
        /// </summary>
        private struct deleteQueueEntry
        {
            /// <summary>
            /// The package id and test id name the test case whose stored data is to be removed.
            /// </summary>
            public string m_packageId;
            public string m_testId;
            /// <summary>
            /// The row is typed as object, so code reading it must cast it back before use.
            /// </summary>
            public object m_row;
            public string m_testDescr;
        }

        /// <summary>
        /// report queue user later
        /// </summary>
        private struct reportQueueEntry
        {
            /// <summary>
            /// The reporting tool that writes the report into the given file name.
            /// </summary>
            public IReportingTool m_reportingModule;
            /// <summary>
            /// The file name the report is written to.
            /// </summary>
            public string m_filename;
        }

        /// <summary>
        /// single instance 
        /// </summary>
        static private TestExecutionThread m_instance = new TestExecutionThread();

        /// <summary>
        /// the thread in action
        /// </summary>
        static private Thread m_thread = null;

        /// <summary>
        /// flag thread active, used to end thread
        /// </summary>
        static private bool m_threadActive = true;

        /// <summary>
        /// the event used to wake up tha thread
        /// </summary>
        static private AutoResetEvent m_event = new AutoResetEvent(false);

        #region queue for database saving

        /// <summary>
        /// data queue for writing a database information entry
        /// </summary>
        static private ArrayList m_dataQueue = new ArrayList();

        #endregion

        #region queue for test execution

        /// <summary>
        /// queue of testcases that must be executed step by step
        /// </summary>
        static private ArrayList m_testsQueue = new ArrayList();

        /// <summary>
        /// queue of testcase data that must be deleted
        /// </summary>
        static private ArrayList m_deleteQueue = new ArrayList();

        /// <summary>
        /// queue with all report generations
        /// </summary>
        static private ArrayList m_reportQueue = new ArrayList();

        /// <summary>
        /// list of already instanciated test modules
        /// it is needed because there can be only one active instance of the 
        /// test package DLL (strange, but true)
        /// </summary>
        static private Hashtable m_testModules = new Hashtable();

        /// <summary>
        /// list of currently running tests
        /// </summary>
        static private Hashtable m_testsRunning = new Hashtable();
        #endregion
        #endregion

    }
}
