/*
 * Draws a block of text lines, one per array entry, in one font size, colour and alignment, in the
 * preview with GDI+ and in the PDF with the PDF writer. Both paint methods take each line's top
 * from lineTop, so preview and PDF place lines alike, and getHeight reserves exactly those lines
 * plus the space above and below. Tokens are replaced at paint time, so each paint shows the
 * report's current general fields.
 */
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
        /// An empty array draws nothing and leaves a height of 8, the two indents.
        /// </summary>
        private string[]			m_commentsText;
        private int					m_fontsize;
        private Brush				m_displayColor;
        private PDFColor			m_color;

        /// <summary>
        /// In the order of StringAlignment's Near, Center and Far, so that one casts to the other.
        /// </summary>
        private enum textAlign		{eLeft,eCenter, eRight};

        private textAlign			m_alignment;
        private int					m_indentAbove;
        private int					m_indentBelow;
        private Font				m_displayFont;
        private PDFFont				m_font;

        /// <summary>
        /// alignment is left, center or right.
        /// </summary>
        public PdfReportingItemComments(string[] commentsText, int fontsize, Color color, string alignment)
        {
            m_commentsText=commentsText;
            m_fontsize=fontsize;
            m_displayColor=new SolidBrush(color);
            m_color=new PDFColor(color.R, color.G, color.B);
            // Any text other than center or right, in any case and with any surrounding spaces,
            // falls back to left.
            switch (alignment.Trim().ToLower())
            {
                case "center": m_alignment=textAlign.eCenter; break;
                case "right": m_alignment=textAlign.eRight; break;
                default: m_alignment=textAlign.eLeft; break;
            }
            m_indentAbove=2;
            m_indentBelow=6;
            m_displayFont=createDisplayFont(fontsize, FontStyle.Regular);
            m_font=new PDFFont("Arial", fontsize, false, false);
        }

        public override int getHeight()
        {
            // For font size 10 and three lines: lineHeight is 10+2+1=13, so the height is
            // 2+3*13+6=47.
            return m_indentAbove+m_commentsText.Length*lineHeight(m_fontsize)+m_indentBelow;
        }

        public override void paintItemForPreview(ref Graphics g, int x, int y, int w, int h)
        {
            for (int i=0; i<m_commentsText.Length; i++)
                drawText(g, replaceTokens(m_commentsText[i]), m_displayFont, m_displayColor, x, lineTop(y, i), w, (StringAlignment)m_alignment);
        }

        public override void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
            for (int i=0; i<m_commentsText.Length; i++)
                drawText(g, replaceTokens(m_commentsText[i]), m_font, m_color, x, lineTop(y, i), w, (StringAlignment)m_alignment);
        }

        private int lineTop(int y, int line)
        {
            return y+m_indentAbove+line*lineHeight(m_fontsize);
        }
    }
}
