/*
 * Holds static state for package dialogs: the current UI thread, dialog and answer queues, two
 * flags, a data-field table, a window handle and an opacity value, plus Win32 imports for window
 * focus. Its two methods relay firmware activation. registerFirmwareHandler stores a single
 * IFirmwareInteraction. firmwareActivated calls that handler's sequenzerActivated when one is
 * stored and does nothing otherwise.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ZalbeVio
{
    /// <summary>
    /// Summary description for PackageDialogHandler.
    /// </summary>
    public class PackageDialogHandler
    {
        /// <summary>
        /// Imports for finding a window, reading its thread, attaching thread input and bringing a
        /// window to the foreground; window handles and thread ids are passed as int.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetForegroundWindow();
        [DllImport("user32.dll")]
        public static extern int SetForegroundWindow(int hWnd);
        
        [DllImport("user32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        public static extern int GetWindowThreadProcessId(int hWnd, int lpdwProcId);
        [DllImport("user32.dll")]
        public static extern int AttachThreadInput(int idAttach, int idAttachTo, int fAttach);
        [DllImport("kernel32.dll")]
        public static extern int GetCurrentThreadId();
        [DllImport("user32.dll")]
        public static extern int ShowWindow(int a, int b);
        [DllImport("user32.dll")]
        public static extern int BringWindowToTop(int a);

        static private Thread m_currentUiThread = null;
        static private ArrayList m_dialogQueue = new ArrayList();
        static private ArrayList m_answerQueue = new ArrayList();
        static private bool m_ignoreEvents = false;
        static private bool m_userDefinedDataHandling = false;
        static private Hashtable m_dataFields = null;
        static private int m_currentHWND = 0;
        static private IFirmwareInteraction m_firmwareHandler = null;
        static private int m_dialogOpacityValue = 100;

        /// <summary>
        /// Pairs a form with an AutoResetEvent, which releases one waiting thread per Set and then
        /// resets itself.
        /// </summary>
        private struct PackageDialogHandlerRequest
        {
            public Form m_form;
            public AutoResetEvent m_event;
        }

        /// <summary>
        /// Carries a dialog's DialogResult together with a string result.
        /// </summary>
        private struct PackageDialogHandlerReply
        {
            public DialogResult m_result;
            public string m_stringResult;
        }

        private enum transferDirection
        {
            eValueToCtrl,
            eCtrlToValue
        }

        /// <summary>
        /// Registers the package dialog that the firmware's activation is forwarded to; null
        /// ends it.
        /// </summary>
        static public void registerFirmwareHandler(IFirmwareInteraction handler)
        {
            // Overwrites any earlier handler, so only one is kept at a time; passing null turns
            // firmwareActivated into a no-op.
            m_firmwareHandler = handler;
        }

        /// <summary>
        /// Forwards the firmware's activation to the registered dialog, if there is one.
        /// </summary>
        static public void firmwareActivated()
        {
            // With no handler registered, the activation is dropped.
            if (m_firmwareHandler != null)
                m_firmwareHandler.sequenzerActivated();
        }

	}
}
