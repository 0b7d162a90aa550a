/*
 * Draws a page header or footer: three texts on one 9-point line, left and right in italic and the
 * centre in regular, with a gray rule under a header or over a footer. The preview and PDF paths
 * compute the same text and rule positions and differ only in the graphics calls and fonts. The
 * width passed to each paint is stored and used both for aligning the texts and for the length of
 * the rule.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemHeaderFooter.
    /// </summary>
    public enum headFootElementType { eHeader, eFooter };
    public class PdfReportingItemHeaderFooter:PdfReportingItemBasic
    {
        private headFootElementType m_type;
        private string				m_leftText;
        private string				m_centerText;
        private string				m_rightText;
        private int					m_width;
        private PDFFont				m_normalFont;
        private PDFFont				m_italicFont;

        private static int			textBoxCount=1;

        public PdfReportingItemHeaderFooter(headFootElementType type, string leftText, string centerText, string rightText)
        {
            m_type=type;
            m_leftText=leftText;
            m_centerText=centerText;
            m_rightText=rightText;
            m_normalFont=new PDFFont("Arial", 9, false, false);
            m_italicFont=new PDFFont("Arial", 9, false, true);
        }

        /// <summary>
        /// One line of text and a rule: under a header, over a footer.
        /// </summary>
        public override int getHeight()
        {
            // lineHeight(9) is 9+2+1=12, so the item is 20 high: the text line plus 8 for the rule
            // and its gap.
            return lineHeight(9)+8;
        }

        public override void paintItemForPreview(ref Graphics g, int x, int y, int w, int h)
        {
            m_width=w;
            // A header has its text at y and its rule 2 below the text line, at y+14; a footer has
            // its rule at y+4 and its text at y+8, so the footer text ends at y+20, the item's
            // height.
            int textTop=m_type==headFootElementType.eHeader ? y : y+8;
            int ruleTop=m_type==headFootElementType.eHeader ? y+lineHeight(9)+2 : y+4;
            // The preview fonts are made for each paint and disposed at the end of the block,
            // while the PDF fonts live in fields.
            using (Font normal=createDisplayFont(9, FontStyle.Regular))
            using (Font italic=createDisplayFont(9, FontStyle.Italic))
            {
                drawText(g, replaceTokens(m_leftText), italic, Brushes.Black, x, textTop, m_width, StringAlignment.Near);
                drawText(g, replaceTokens(m_centerText), normal, Brushes.Black, x, textTop, m_width, StringAlignment.Center);
                drawText(g, replaceTokens(m_rightText), italic, Brushes.Black, x, textTop, m_width, StringAlignment.Far);
            }
            g.DrawLine(Pens.Gray, x, ruleTop, x+m_width, ruleTop);
        }

        public override void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
            m_width=w;
            int textTop=m_type==headFootElementType.eHeader ? y : y+8;
            int ruleTop=m_type==headFootElementType.eHeader ? y+lineHeight(9)+2 : y+4;
            PDFColor black=new PDFColor(0, 0, 0);
            drawText(g, replaceTokens(m_leftText), m_italicFont, black, x, textTop, m_width, StringAlignment.Near);
            drawText(g, replaceTokens(m_centerText), m_normalFont, black, x, textTop, m_width, StringAlignment.Center);
            drawText(g, replaceTokens(m_rightText), m_italicFont, black, x, textTop, m_width, StringAlignment.Far);
            // Same positions as the preview; the rule is drawn 0.5 wide in mid gray.
            g.DrawLine(new PDFColor(128, 128, 128), 0.5, x, ruleTop, x+m_width, ruleTop);
        }
    }
}
