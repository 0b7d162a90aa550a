/*
 * Holds a static number format, debug mode bits and test run flags.
 */
using System.Globalization;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for generalUtilityMethods.
	/// </summary>
	public class generalUtilityMethods
	{
		/// <summary>
		/// These are single-bit flags, so they combine by OR; a value of 3 sets both.
		/// </summary>
		public const ulong diagnosticExecutingExtraCode = 1UL;
		public const ulong diagnosticMessageEnabled = 2UL;

		static private NumberFormatInfo m_formatProvider;
		static private ulong m_debugMode;
		static private bool m_testsRunning;
		static private bool m_testsHalted;
		static private bool m_testRepeat;
		static private bool m_testPrevious;

		static generalUtilityMethods()
		{
		}
	}
}
