/*
 * Draws a bold, left-aligned heading at one of three levels and, when writing the PDF, adds an
 * outline bookmark for it through the report. The level sets the font size and the space above, so
 * lower levels are smaller and sit closer to the text before them.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    public enum sectionLevel { eHeading1, eHeading2, eHeading3 };
    /// <summary>
    /// Summary description for PdfReportingItemSection.
    /// </summary>
    public class PdfReportingItemSection:PdfReportingItemBasic
    {
        private sectionLevel	m_level;
        private string			m_headerText;
        private int				m_fontsize;
        private int				m_indentAbove;
        private int				m_indentBelow;

        public PdfReportingItemSection(sectionLevel level, string headerText)
        {
            m_level=level;
            m_headerText=headerText;
            // Heading1 gets size 16, Heading2 14 and Heading3 12, with 12, 10 and 8 above; for
            // size 16 the height is 12+21+6=39.
            m_fontsize=16-2*(int)level;
            m_indentAbove=m_fontsize-4;
            m_indentBelow=6;
        }

        public override int getHeight()
        {
            return m_indentAbove+lineHeight(m_fontsize)+m_indentBelow;
        }

        public override void paintItemForPreview(ref Graphics g, int x, int y, int w, int h)
        {
            using (Font font=createDisplayFont(m_fontsize, FontStyle.Bold))
                drawText(g, replaceTokens(m_headerText), font, Brushes.Black, x, y+m_indentAbove, w, StringAlignment.Near);
        }

        /// <summary>
        /// Draws the heading and places its bookmark at its level.
        /// </summary>
        public override void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
            string text=replaceTokens(m_headerText);
            drawText(g, text, new PDFFont("Arial", m_fontsize, true, false), new PDFColor(0, 0, 0), x, y+m_indentAbove, w, StringAlignment.Near);
            // Needs the events interface set and the report's PDF page started, since the bookmark
            // points to that page.
            getEventsInterface().createBookmark(text, m_level);
        }
    }
}
