/*
 * Declares a text-input dialog whose public input box, file-select button and description label
 * let the caller set up the prompt and read the answer. It also holds text boxes for field
 * descriptions, values and properties, with a context menu offering copy-all and paste.
 */
namespace Test_VelreFen_AudioMeasurements
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZalbeVio;



    /// <summary>
    /// Summary description for InputDialog.
    /// </summary>
    public partial class InputDialog : System.Windows.Forms.Form
    {
        private string m_searchpath = null;
        private ToolStripMenuItem m_referencesMenu = null;
        /// <summary>
        /// An untyped list, so items read back from it must be cast.
        /// </summary>
        ArrayList m_propertyList = new ArrayList();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cancelButt;
        private System.Windows.Forms.Button okButt;
        public System.Windows.Forms.TextBox inputText;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button selectFileButton;
        public System.Windows.Forms.Label descriptionLabel;
        private TextBox fieldDescriptions;
        private TextBox fieldValues;
        public TextBox fieldProperties;
        private ContextMenuStrip propertiesContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem copyAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;

        public InputDialog()
        {
            // Builds the declared controls; the search path and references menu stay null until
            // assigned.
            InitializeComponent();
        }
    }
}
