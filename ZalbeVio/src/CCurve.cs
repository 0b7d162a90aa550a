namespace ZalbeVio
{
	/// <summary>
	/// Summary description for CCurve.
	/// </summary>
	public struct CCurve
	{
		public double[] XArray;
		public double[] YArray;
	}

	/// <summary>
	/// Summary description for CPoint.
	/// </summary>
	public struct CPoint
	{
		public int index;
		public double XValue;
		public double YValue;
	}
}
