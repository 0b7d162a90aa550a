/*
 * Shows progress text, a bar and messages, and remembers where it was when last closed. The
 * position sits in static fields shared by every instance, so a newly created dialog opens where
 * the previous one closed.
 */
namespace PriteVan
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// dialog shown in time consuming excution
    /// </summary>
    public partial class ProgressDialog : Form
    {
        private IContainer components;
        public ProgressBar progressBar;
        public Label progressLabel;
        public TextBox messages;

        private static int m_xpos = -1;
        private static int m_ypos = -1;

        /// <summary>
        /// The dialog comes back where it was last.
        /// </summary>
        public ProgressDialog()
        {
            InitializeComponent();
            // A value of -1 means no dialog has closed yet, so the designer's start position is
            // kept; checking x alone is enough because both values are always stored together.
            if (m_xpos >= 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(m_xpos, m_ypos);
            }
        }

        private void ProgressDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_xpos = Location.X;
            m_ypos = Location.Y;
        }
    }
}
