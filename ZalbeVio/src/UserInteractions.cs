/*
 * Holds static state for user dialogs: the current test case description, the main window, a UI
 * thread reference, and lists of dialog requests and answers. A request names the dialog kind,
 * title, texts, fields, column count, two button labels and contents, and carries an
 * AutoResetEvent. A reply carries the user result, a string and a DialogResult.
 */
using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for UserInteractions.
	/// </summary>
	public class UserInteractions
	{
		#region generalMembers

		enum dialogType
		{
			eUserInteraction1,
			eUserInteraction2,
			eMessageBox
		}

		enum userInteractionResult
		{
			eDialogOk,
			eDialogAbort,
			eDialogCancel
		}

		private struct userInteractionRequest
		{
			public UserInteractions.dialogType m_type;
			public string                      m_title;
			public string[]                    m_texts;
			public string[]					   m_fields;
			public int                         m_columns;
			public string                      m_button1;
			public string                      m_button2;
			public string                      m_contents;
			/// <summary>
			/// An AutoResetEvent releases one waiting thread per Set and then resets itself.
			/// </summary>
			public AutoResetEvent              m_event;
		}

		private struct userInteractionReply
		{
			public UserInteractions.userInteractionResult m_userResult;
			public string                                 m_stringResult;
			public DialogResult                           m_messageResult;
		}

		static private string m_currentTestCaseDescription; 
		static private Form m_mainAppWindow;
		static private Thread m_currentUiThread = null;
		static private ArrayList m_dialogQueue = new ArrayList();
		static private ArrayList m_answerQueue = new ArrayList();

		#endregion
	}
}
