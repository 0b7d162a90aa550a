/*
 * Holds static validation state: an active flag starting false and three empty ArrayLists for
 * commands, command headers and errors.
 */
using Microsoft.Win32;
using System.Collections;



namespace ZalbeVio
{
	/// <summary>
	/// Summary description for DeviceControlValidation.
	/// </summary>
	public class DeviceControlValidation
	{

		static bool		m_validationActive = false;
		static ArrayList	m_commandlist = new ArrayList();
		static ArrayList	m_commandheaders = new ArrayList();
		static ArrayList	m_errorList = new ArrayList();

	}
}
