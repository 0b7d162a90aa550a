namespace ZalbeVio
{
	/// <summary>
	/// Zusammenfassung für LoggingWindow.
	/// </summary>
	public class LoggingWindow : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button clearButton;
		public  System.Windows.Forms.TextBox loggingTextArea;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.TabControl missingItemsArea;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		public  System.Windows.Forms.TextBox missingItemsTextArea;
		private System.Windows.Forms.TabPage tabPage3;
		public  System.Windows.Forms.TextBox missingFieldsTextArea;
	}
}
