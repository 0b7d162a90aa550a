/*
 * Declares the controls of a message dialog: a message label, a details text box, OK, Cancel and
 * Previous buttons, a content panel and a tooltip. The buttons, panel and tooltip are public,
 * while the two text controls are private.
 */
namespace ZalbeVio
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that shows a sequence message.
    /// </summary>
    public class SequenceMessageDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button cancelButton;
        public System.Windows.Forms.Button okButton;
        public System.Windows.Forms.Panel contentPanel;
        public System.Windows.Forms.Button previousButton;
        private System.Windows.Forms.TextBox detailsTextbox;
        private System.Windows.Forms.Label messageLabel;
        public System.Windows.Forms.ToolTip controlsToolTip;
    }
}
