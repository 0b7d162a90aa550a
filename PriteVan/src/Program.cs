namespace PriteVan
{
    using System.Windows.Forms;

    /// <summary>
    /// main class
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The path is absolute and fixed to drive C, so it works only where that folder can be
        /// written.
        /// </summary>
        private const string m_configBackup = "c:\\UpxSequencing\\user.config.bak";

        /// <summary>
        /// The main entry point of the application.
        /// </summary>
        [System.STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
