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
        /// <summary>
        /// Optional caption item drawn together with the image.
        /// </summary>
        private PdfReportingItemComments
            m_caption;
        private int					m_desiredPdfWidth;
        private int					m_desiredPdfHeight;
        /// <summary>
        /// Scale applied when the desired PDF size is derived from the image size.
        /// </summary>
        private double				m_desiredScale;

        private int					m_indentBelow;

        private int					m_w;
        private int					m_h;

        /// <summary>
        /// Set when there is no image to draw.
        /// </summary>
        private bool				m_empty;
    }
}
