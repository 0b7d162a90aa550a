namespace PriteVan.dialogs
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using NorlaRex;
    using ZalbeVio;

    /// <summary>
    /// package informations of testpackages
    /// </summary>
    public struct testPackageInfo
    {
        /// <summary>
        /// shortname representation of the package
        /// </summary>
        public string m_packagename;

        /// <summary>
        /// pathname of the package
        /// </summary>
        public string m_packageDll;

        /// <summary>
        /// class instance of the test package
        /// </summary>
        public FentetiaTestPackageModule m_testPackage;

        /// <summary>
        /// class instance of the reporting module instance
        /// </summary>
        public PdfReporting m_reporting;

        /// <summary>
        /// flag weather the package is disabled or not
        /// </summary>
        public bool m_packageInUse;
    }

    /// <summary>
    /// dialog for managing test packages
    /// </summary>
    public partial class packageManager : Form
    {
        /// <summary>
        /// Designer-managed controls of the package manager dialog.
        /// </summary>
        private IContainer components;
        private Button button1;
        /// <summary>
        /// A tree view that lists the test packages.
        /// </summary>
        private TreeView packageList;
        private GroupBox groupBox1;
    }
}
