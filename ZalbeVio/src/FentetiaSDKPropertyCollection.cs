using System.Collections;

namespace ZalbeVio
{
    /// <summary>
    /// Summary description for FentetiaSDKPropertyCollection.
    /// </summary>
    public class FentetiaSDKPropertyCollection : Hashtable
	{
        private bool m_hasChanged = false;
        public const string startFreuqency = "ghghg";
	}
}
