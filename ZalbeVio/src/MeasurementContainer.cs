using System.Collections;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for MesurementContainer.
	/// </summary>
	public class MeasurementContainer
	{
		static private Hashtable m_measurementsList = new Hashtable(); 
	}
}
