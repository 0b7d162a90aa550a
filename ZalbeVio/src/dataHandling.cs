namespace ZalbeVio
{
	/// <summary>
	/// Summary description for dataHandling.
	/// </summary>
	public class dataHandling
	{
		public delegate object tableContentFactory();

	}
}
