namespace ZalbeVio
{
	/// <summary>
	/// Summary description for IMainAppliaction.
	/// </summary>
	public interface IMainAppliaction
	{
		void progressState(string title, int actual, int max, string messages);
		void progressVisible(bool visible);
	}
}
