/*
 * Holds static logging state: an enum of message kinds, two fixed log file paths, a messaging flag
 * starting false, the current log file name, a logging window reference and three empty lists.
 */
using System.Collections;
using System.Windows.Forms;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for ErrorHandling.
	/// </summary>
	public class ErrorHandling
	{
		public enum messageType
		{
			eMissingItem,
			eMissingField,
			eDefault,
			eDiagnostic
		}
	
		private const string loggingfile1 = "c:\\UpxSequencing\\UPx-Sequenzer-0000.log";
		private const string loggingfile2 = "c:\\UpxSequencing\\UPx-Sequenzer-0001.log";
		static private bool m_messagingEnabled = false;
		static private string m_currentLoggingFile = "";
		static private LoggingWindow m_window = null;
		static private ArrayList m_logging = new ArrayList();
		static private ArrayList m_missingItems = new ArrayList();
		static private ArrayList m_missingFields = new ArrayList();

	}
}
