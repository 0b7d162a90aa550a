/*
 * CX has static methods that each write an empty line to the debug output, and those typed int
 * return 0. DebuggerHidden keeps the debugger from stepping into them. CY has an empty static
 * constructor and an empty method.
 */
namespace ManagedAss
{
    using System.Diagnostics;
    using System.Windows.Forms;

    public class CX
    {
        [DebuggerHidden]
        public static void X3Y(int A)
        {
            Debug.WriteLine("");
        }

        [DebuggerHidden]
        public static void X32(string[] Args)
        {
            Debug.WriteLine("");
        }

        [DebuggerHidden]
        public static void X33()
        {
            Debug.WriteLine("");
        }

        [DebuggerHidden]
        public static int X34(string[] Args)
        {
            Debug.WriteLine("");
            return 0;
        }

        [DebuggerHidden]
        public static int X35()
        {
            Debug.WriteLine("");
            return 0;
        }

        /// <summary>
        /// Declaring a pointer field needs the assembly to be compiled with unsafe code allowed.
        /// </summary>
        private static unsafe Unmanaged* m_pUnmanaged;
    }

    /// <summary>
    /// The unmanaged data that CX points at; it holds no fields.
    /// </summary>
    public struct Unmanaged
    {
    }

    public class CY
    {
        static CY()
        {
        }

        public static void X4Y()
        {
        }
    }
}
