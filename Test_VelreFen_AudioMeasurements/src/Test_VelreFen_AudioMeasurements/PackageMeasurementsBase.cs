
namespace Test_VelreFen_AudioMeasurements
{
  /// <summary>
  /// Class for container test steps
  /// </summary>
  public class PackageMeasurementsBase
  {
    #region local Variables

    /// <summary>
    /// All fields are static, so every step deriving from this class shares one id, name, error
    /// state and progress values; a new step overwrites what the previous one stored.
    /// </summary>
    private static string m_stepId = "";                //Common container step Id is stored 
    private static string m_stepName = "";              //Common container step name is stored 
    private static bool m_hasErrors = false;            //boolean to set the error information
    /// <summary>
    /// Untyped lists; readers must cast each element back from object.
    /// </summary>
    private static System.Collections.ArrayList m_errorString = new System.Collections.ArrayList();
    private static System.Collections.ArrayList m_detailString = new System.Collections.ArrayList();
    private static string m_progressTitle = "";         //Common container step progress bar title is stored 
    private static int m_progressActual = 0;            //Common container step progress bar positions are stored 
    private static int m_progressMax = 0;               //Common container step progress bar positions are stored 
    #endregion Local Variables
  }
}
