using ZalbeVio;
using System.Runtime.CompilerServices;



namespace Test_VelreFen_AudioMeasurements
{
    public class PackageMainImplementation : PackageImplementationBase
    {
        /// <summary>
        /// Numbers of the current chapter, section and subsection, and the level numbered last.
        /// </summary>
        private static int m_chapter;
        private static int m_section;
        private static int m_subsection;
        private static int m_lastLevel;

        #region Constructors
        /// <summary>
        /// Runs once per application domain, before the type is first used, so these counters start
        /// from these values rather than resetting per instance.
        /// </summary>
        static PackageMainImplementation()
        {
            m_chapter=0;
            m_section=0;
            m_subsection=0;
            // Starts at -1, a value distinct from the zeroed counters above.
            m_lastLevel=-1;
        }

        #endregion
    }
}
