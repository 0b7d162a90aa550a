namespace PriteVan
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    /// <summary>
    /// dialog which shows allexisting test runs to select one which may be started
    /// </summary>
    public partial class TestRunSelection : Form
    {
        /// <summary>
        /// Designer-managed controls of the selection dialog.
        /// </summary>
        private IContainer components;
        private Button selectButton;
        private Button cancelButton;
        /// <summary>
        /// The list box is public so the caller can fill it and read which item is chosen.
        /// </summary>
        public ListBox listBox1;

        /// <summary>
        /// list of test runs to choose
        /// </summary>
        private ArrayList m_testRuns = new ArrayList();

        /// <summary>
        /// the testrun that has been selected by the user
        /// </summary>
        private string m_selectedTest = null;
    }
}
