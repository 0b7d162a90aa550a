/*
 * Static-only holder, through its private constructor, of two empty lists, one of symbolic and one
 * of physical names.
 */
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for PathManagement.
	/// </summary>
	public class PathManagement
	{
		private PathManagement()
		{
		}

		static private ArrayList m_symbolicNames = new ArrayList();
		static private ArrayList m_physicalnames = new ArrayList();
	}
}
