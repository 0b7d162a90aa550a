namespace ZalbeVio
{
	/// <summary>
	/// Summary description for IFirmwareInteraction.
	/// </summary>
	public interface IFirmwareInteraction
	{
		void sequenzerActivated();
	}
}
