/*
 * Holds static state for an SCPI connection: stream, host name, port zero, socket null, connected
 * false, and write and read timeouts.
 */
using System.Net.Sockets;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for SCPIControl.
	/// </summary>
	public class SCPIControl
	{

		static private NetworkStream	m_stream;
		static private string			m_hostname = "";
		static private int				m_portnum = 0;
		static private Socket			m_socket = null;
		static private bool				m_connected = false;
		static private int				m_writeTimeout = 1000;
		static private int				m_readtimeout = 60000;
	}
}
