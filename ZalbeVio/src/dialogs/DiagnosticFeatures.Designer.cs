namespace ZalbeVio.dialogs
{
	#region DiagnosticFeatures

	/// <summary>
	/// Summary description for DiagnosticFeatures.
	/// </summary>
	public class DiagnosticFeatures : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.CheckBox debugCodeCheck;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox diagnosticMessCheck;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button validateSCPIButton;

	}

	#endregion
}
