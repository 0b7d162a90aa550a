using System.Windows.Forms;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemHeaderFooter.
    /// </summary>
    public enum headFootElementType { eHeader, eFooter };
    /// <summary>
    /// Draws one header or footer line with left, center and right text.
    /// </summary>
    public class PdfReportingItemHeaderFooter:PdfReportingItemBasic
    {
        private headFootElementType m_type;
        private string				m_leftText;
        private string				m_centerText;
        private string				m_rightText;
        private int					m_width;
        private PDFFont				m_normalFont;
        private PDFFont				m_italicFont;

        /// <summary>
        /// Static, so the counter is shared by all header and footer items rather than kept per
        /// item.
        /// </summary>
        private static int			textBoxCount=1;
    }
}
