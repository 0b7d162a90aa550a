/*
 * Reserves empty vertical space: it paints nothing and its height is the given spacing cut to
 * whole points, so 12.7 gives 12.
 */
using System.Windows.Forms;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemSpacing.
    /// </summary>
    public class PdfReportingItemSpacing : PdfReportingItemBasic
    {
        private double m_spacing;

        public PdfReportingItemSpacing(double spacing)
        {
            m_spacing=spacing;
        }

        public override int getHeight()
        {
            return (int)m_spacing;
        }
    }
}
