namespace ZalbeVio
{
	/// <summary>
	/// Summary description for rp_table_info.
	/// </summary>
	public struct rp_table_info
	{
		public string m_identifier;
		public string[] m_fielnames;
	}
}
