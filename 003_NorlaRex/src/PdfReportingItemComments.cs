using System.Windows.Forms;
using System.Drawing;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemComments.
    /// </summary>
    public class PdfReportingItemComments:PdfReportingItemBasic
    {
        /// <summary>
        /// One string for each line of the comment.
        /// </summary>
        private string[]			m_commentsText;
        private int					m_fontsize;
        /// <summary>
        /// The brush is used for the screen preview and the PDF color for the PDF file.
        /// </summary>
        private Brush				m_displayColor;
        private PDFColor			m_color;

        private enum textAlign		{eLeft,eCenter, eRight};

        private textAlign			m_alignment;
        private int					m_indentAbove;
        private int					m_indentBelow;
        private Font				m_displayFont;
        private PDFFont				m_font;
    }
}
