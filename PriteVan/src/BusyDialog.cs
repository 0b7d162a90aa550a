namespace PriteVan
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZalbeVio;

    /// <summary>
    /// status message on testing
    /// </summary>
    public partial class BusyDialog : Form
    {
        /// <summary>
        /// the main window that calls out of the form
        /// position of the window depends on the 
        /// screen position
        /// </summary>
        private Form m_mainWindow = null;

        /// <summary>
        /// choosen position of the widget
        /// </summary>
        static private dialogPosition m_position = dialogPosition.eBottomRight;

        /// <summary>
        /// Designer-managed controls of the busy window, created and laid out in the designer code.
        /// </summary>
        private IContainer components;
        private Button button1;
        public Label descriptionLabel;
        private Label label1;
        private Button repeatButton;
        private ToolTip toolTip1;
        private Button prevButton;

        /// <summary>
        /// possible display positions of the widget
        /// </summary>
        public enum dialogPosition
        {
            /// <summary>
            /// The first member has value zero, so an unset value is bottom right, the same as the
            /// default.
            /// </summary>
            eBottomRight,
            eBottomLeft,
            eTopLeft,
            /// <summary>
            /// Members are numbered in the listed order, so any stored index depends on that order.
            /// </summary>
            eTopRight
        }

        /// <summary>
        /// Static constructor with an empty body; it gives the class no extra startup work.
        /// </summary>
        static BusyDialog()
        {
        }

        /// <summary>
        /// The position the widget is shown at.
        /// </summary>
        static public dialogPosition getPosition()
        {
            return m_position;
        }

        static public void setPosition(dialogPosition position)
        {
            m_position = position;
        }
    }
}
