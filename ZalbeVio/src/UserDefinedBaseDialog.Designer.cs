using System.Windows.Forms;

namespace ZalbeVio
{
	/// <summary>
	/// Zusammenfassung für UserDefinedBaseDialog.
	/// </summary>
	public class UserDefinedBaseDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.Button previousButton;
		public System.Windows.Forms.Button cancelButton;
		public System.Windows.Forms.Button okButton;
		public System.Windows.Forms.Panel contentPanel;
		public System.Windows.Forms.ToolTip controlsToolTip;
	}
}
