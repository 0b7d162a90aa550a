using System.Windows.Forms;

namespace ZalbeVio
{
	#region UserInteraction1

	/// <summary>
	/// Zusammenfassung für UserInteraction1.
	/// </summary>
	public class UserInteraction1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.Button previousButton;
		public System.Windows.Forms.Button cancelButton;
		public System.Windows.Forms.Button okButton;
		public System.Windows.Forms.Panel contentPanel;
		public System.Windows.Forms.Button abortButton;

	}

	#endregion

	#region UserInteraction2

	/// <summary>
	/// Zusammenfassung für UserInteraction2.
	/// </summary>
	public class UserInteraction2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.Button previousButton;
		public System.Windows.Forms.Button cancelButton;
		public System.Windows.Forms.Button okButton;
		public System.Windows.Forms.Panel contentPanel;
	}

	#endregion

	#region UserPassFail

	/// <summary>
	/// Zusammenfassung für UserPassFail.
	/// </summary>
	public class UserPassFail : UserInteraction1
	{
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.Label resultText;
		public System.Windows.Forms.TextBox addComment;
		public System.Windows.Forms.TextBox resultComment;
		public System.Windows.Forms.Label descrLabel;
	}

	#endregion
}
