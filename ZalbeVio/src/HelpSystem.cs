using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for HelpSystem.
	/// </summary>
	public class HelpSystem
	{
		#region members

		[DllImport("hhctrl.ocx", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern IntPtr HtmlHelpW(IntPtr hwnd, 
			[MarshalAs(UnmanagedType.LPWStr)]string HelpFile, int Command, 
			int TopicID);

		[DllImport("hhctrl.ocx", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern IntPtr HtmlHelpA(IntPtr hwnd, string HelpFile, int Command, 
			int TopicID);

	    [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern IntPtr GetDesktopWindow();
		
		private static string m_helpfile = Application.StartupPath + @"\Help\UpxInterface.chm";

		private const int HH_HELP_CONTEXT = 0xF; 
		private const int HH_DISPLAY_TOC = 0x1;
		private const int HH_DISPLAY_INDEX = 0x2;
		private const int HH_DISPLAY_SEARCH = 0x3;
		private const int HH_DISPLAY_TOPIC = 0x0;
		private static bool m_initialized = false;
		private static Hashtable m_helpIds = new Hashtable();



		#endregion

		/// <summary>
		/// Shows the contents of the help file.
		/// </summary>
		public static void showContents()
		{
			HtmlHelpW(GetDesktopWindow(), m_helpfile, HH_DISPLAY_TOC, 0);
		}

		/// <summary>
		/// Shows the topic of a help id, a page of that name in the help file.
		/// </summary>
		public static void showHelp(string helpId)
		{
			HtmlHelpW(GetDesktopWindow(), m_helpfile + "::/" + helpId + ".htm", HH_DISPLAY_TOPIC, 0);
		}
	}
}
