namespace ZalbeVio
{
	/// <summary>
	/// Summary description for dataFieldContentConversion.
	/// </summary>
	public class dataFieldContentConversion
	{
		public enum numberFormat
		{
			eGeneral,
			eExponential,
			e2Digits,
			e3Digits,
			e4Digits,
			e5Digits
		}	
	}
}
