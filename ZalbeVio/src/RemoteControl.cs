/*
 * Static-only holder of connection state: host name, port zero, socket and stream null, and a
 * connected flag starting false.
 */
using System.Net.Sockets;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for RemoteControl.
	/// </summary>
	public class RemoteControl
	{
		private RemoteControl()
		{
		}

		#region members

		static private string m_hostname = "";
		static private int m_portnum = 0;
		static private Socket m_socket = null;
		static private bool m_connected = false;
		static private NetworkStream m_stream = null;


		#endregion
	}
}
