/*
 * Draws an image at a fixed scale with an optional centred caption below it, in both preview and
 * PDF. The constructor fixes the scaled size, which getHeight and getWidth report, and at paint
 * time fitInto shrinks the drawn size to the given width. The caption is a comments item that
 * receives the same events interface, so its tokens are replaced like the report's other texts.
 */
using System.Windows.Forms;
using System.Drawing;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemImage.
    /// </summary>
    public class PdfReportingItemImage:PdfReportingItemBasic
    {
        private Image				m_image;
        private PdfReportingItemComments
            m_caption;
        private int					m_desiredPdfWidth;
        private int					m_desiredPdfHeight;
        private double				m_desiredScale;

        private int					m_indentBelow;

        private int					m_w;
        private int					m_h;

        private bool				m_empty;

        /// <summary>
        /// image may be null: the item then stays empty and only its caption is drawn.
        /// </summary>
        public PdfReportingItemImage(Image image, double scale, string caption)
        {
            m_image=image;
            m_empty=image==null;
            m_desiredScale=scale;
            if (!m_empty)
            {
                // The scaled size is cut to whole points: a 301 pixel wide image at scale 0.5
                // gives 150.
                m_desiredPdfWidth=(int)(image.Width*scale);
                m_desiredPdfHeight=(int)(image.Height*scale);
            }
            if (caption!=null)
                m_caption=new PdfReportingItemComments(new string[] {caption}, 9, Color.DimGray, "center");
            m_indentBelow=6;
        }

        public override void setEventsInterface(IPdfCreatingPdfEvents eventsInterface)
        {
            base.setEventsInterface(eventsInterface);
            if (m_caption!=null)
                m_caption.setEventsInterface(eventsInterface);
        }

        public override int getHeight()
        {
            // The height is the scaled image height, the caption and 6 below, whatever width is
            // given at paint time.
            return m_desiredPdfHeight+(m_caption==null ? 0 : m_caption.getHeight())+m_indentBelow;
        }

        public override int getWidth()
        {
            return m_desiredPdfWidth;
        }

        public override void paintItemForPreview(ref Graphics g, int x, int y, int w, int h)
        {
            fitInto(w);
            if (!m_empty)
                g.DrawImage(m_image, x, y, m_w, m_h);
            if (m_caption!=null)
                m_caption.paintItemForPreview(ref g, x, y+m_desiredPdfHeight, w, m_caption.getHeight());
        }

        public override void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
            fitInto(w);
            if (!m_empty)
                g.DrawImage(m_image, x, y, m_w, m_h);
            if (m_caption!=null)
                m_caption.paintItemForPdf(ref g, x, y+m_desiredPdfHeight, w, m_caption.getHeight());
        }

        /// <summary>
        /// An image wider than the box is shrunk to its width, keeping its proportions.
        /// </summary>
        private void fitInto(int w)
        {
            m_w=System.Math.Min(m_desiredPdfWidth, w);
            // Example: a scaled size of 600 by 300 in a 515 wide box gives 515 by 300*515/600=257
            // with integer division. A zero width, as for a missing image, gives height 0 instead
            // of dividing by zero.
            m_h=m_desiredPdfWidth==0 ? 0 : m_desiredPdfHeight*m_w/m_desiredPdfWidth;
        }
    }
}
