/*
 * Holds process-wide static strings for three semaphore files and a profile name, all starting
 * empty, plus an enum that tells two path versions apart.
 */
using System.Windows.Forms;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for ApplicationInteroperations.
	/// </summary>
	public class ApplicationInteroperations
	{
		public enum pathVersion 
		{
			eVersion3x,
			eVersion4x
		}

		static public string settingsSemaphoreFile = "";
		static public string activatingSemaphoreFile = "";
		static public string startingSemaphoreFile = "";

        static public string profileName = "";
	}
}
