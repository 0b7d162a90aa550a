/*
 * Defines test case results with state flag bits, a menu entry record and a menu change record.
 */
namespace ZalbeVio
{
	public enum testCaseResult
	{
		eNotYetDone      = 0x0000,
		eSuccess         = 0x0001,
		eFailed	         = 0x0002,
		eCancelled       = 0x0003,
		ePrevious        = 0x0004,
		eRebuidMenu      = 0x0005,
		eChangeMenu      = 0x0006,
		ePassed			 = 0x0007,
		eNoPass			 = 0x0008,

		eDisabled		 = 0x1000,
		eEnabled		 = 0x2000,
		ePermanent		 = 0x4000,

		/// <summary>
		/// The low twelve bits hold the result and the higher bits hold state flags. For example,
		/// eFailed|eDisabled is 0x1002, and ANDing it with 0x0FFF gives 0x0002, eFailed.
		/// </summary>
		eResultMask      = 0x0FFF
	}

	public struct menuEntry
	{
		public string sdkKey;
		public string testKey;
		public string parentKey;
		public bool   selected;
		public string menuname;
		public bool   packageDefined;
	}

	public struct menuChanges
	{
		public string         testKey;
		public testCaseResult currentResult;
		public bool           currentChecked;
	}
}
