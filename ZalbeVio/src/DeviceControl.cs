/*
 * Holds static state for device communication: identification and option strings, a callback
 * interface, the device type, firmware version parts starting at zero, mode flags starting false,
 * a socket and stream, two timeouts, binary data, the current test run and package ids, and
 * test-report paths. The private constructor leaves the class usable only through its static
 * members.
 */
using System.Net.Sockets;
using System.Collections;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace ZalbeVio
{
    /// <summary>
    /// Summary description for DeviceControl.
    /// </summary>
    public class DeviceControl
    {
        /// <summary>
        /// Private, so no instance can be made outside the class and every member is reached
        /// statically.
        /// </summary>
        private DeviceControl() {}

        static private string m_identString;
        static private string m_optionString;
        static private string m_fileProfile;
        static private IMainAppliaction m_callbacks;
        static public	string m_deviceType = "";
        static private string m_connectString = "";
        static private int firmwareMain = 0;
        static private int firmwareSub = 0;
        static private int firmwareMinor = 0;
        static private bool m_initialized = false;
        static private bool m_simulation = false;
        static private bool m_preview = false;
        static private bool m_remoteUpx = false;
        static private Hashtable m_simulCommands = new Hashtable();
        static private Socket m_socket = null;
        static private NetworkStream	m_stream = null;
        static private int		m_writeTimeout = 1000;
        static private int		m_readtimeout = 60000;
        static private byte[] m_binaryData = null;
        static private string m_currentTestRunID = "";
        static private string m_currentPackageID = "衸";
        static private string m_testReportDeviceRootPath = "";
        static private string m_testReportDeviceRunPath = "";
        /// <summary>
        /// Static initializers run in textual order, so this takes the empty string that
        /// m_testReportDeviceRootPath holds at that point; later assignments to that field do not
        /// change this one.
        /// </summary>
        static private string m_testReportSequenzerRootPath = m_testReportDeviceRootPath;
        static private string m_testReportTestRunPath = "";
        private static string m_errors = "";

    }
}
