using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Callbacks an item uses while it is written to PDF: page breaks, bookmarks, token replacement
    /// and general fields.
    /// </summary>
    public interface IPdfCreatingPdfEvents
    {
        void breakPdfPage();
        /// <summary>
        /// level picks the bookmark parent, from Heading1 to Heading3.
        /// </summary>
        void createBookmark(string bookmark, NorlaRex.sectionLevel level);
        string replaceTokens(string text);
        void updateGeneralFields(string propertyCollection);
    }
    /// <summary>
    /// This interface must be inherited when someone wants to draw something within this library
    /// </summary>
    public interface IPdfReportingItem
    {
        int getHeight();
        int getWidth();
        /// <summary>
        /// Preview and PDF painting get the same box, so an item lays out the same way in both.
        /// </summary>
        void paintItemForPreview(ref Graphics g,int x, int y, int w, int h);
        void paintItemForPdf(ref dbAutoTrack.PDFWriter.Graphics.PDFGraphics g,
                             int x, int y, int w, int h);
        /// <summary>
        /// Lets a container report whether it holds the item, directly or nested.
        /// </summary>
        bool containsItem(IPdfReportingItem item);
        void setCurrentPageNumber(int pageNo);
        int getCurrentPageNumber();
        /// <summary>
        /// Loads the fields of one data row into the item.
        /// </summary>
        bool setReportingData(ref DataRow currentRow);
    }
    /// <summary>
    /// Basic class. It's recommended to use it as a base class for user made reportingdrawing class.
    /// </summary>
    public partial class PdfReportingItemBasic:IPdfReportingItem
    {
        /// <summary>
        /// Set by the report that owns the item, and used while the PDF is written.
        /// </summary>
        private IPdfCreatingPdfEvents			m_eventsInterface;
        private string							m_itemAttributes;

        private int								m_currentPageNumber;

        /// <summary>
        /// Hands the report's callbacks to the item; containers hand them on to their children.
        /// </summary>
        public virtual void setEventsInterface(IPdfCreatingPdfEvents eventsInterface)
        {
            m_eventsInterface=eventsInterface;
        }

        protected IPdfCreatingPdfEvents getEventsInterface()
        {
            return m_eventsInterface;
        }

        /// <summary>
        /// The test id the item is bound to, or null.
        /// </summary>
        public void setItemAttributes(string attributes)
        {
            m_itemAttributes=attributes;
        }

        public string getItemAttributes()
        {
            return m_itemAttributes;
        }

        public virtual int getHeight()
        {
            return 0;
        }

        public virtual int getWidth()
        {
            return 0;
        }

        public virtual void paintItemForPreview(ref Graphics g,int x, int y, int w, int h)
        {
        }

        public virtual void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
        }

        public virtual bool containsItem(IPdfReportingItem item)
        {
            return item==this;
        }

        public virtual void setCurrentPageNumber(int pageNo)
        {
            m_currentPageNumber=pageNo;
        }

        public int getCurrentPageNumber()
        {
            return m_currentPageNumber;
        }

        public virtual bool setReportingData(ref DataRow currentRow)
        {
            return false;
        }

        /// <summary>
        /// The text with the report's tokens replaced; unchanged while the item has no report.
        /// </summary>
        protected string replaceTokens(string text)
        {
            return m_eventsInterface==null ? text : m_eventsInterface.replaceTokens(text);
        }

        /// <summary>
        /// Line height of a font size, the same in preview and PDF.
        /// </summary>
        protected static int lineHeight(int fontsize)
        {
            return fontsize+fontsize/4+1;
        }

        /// <summary>
        /// Preview fonts are sized in pixels, because the preview draws one pixel per point
        /// before scaling.
        /// </summary>
        protected static Font createDisplayFont(int fontsize, FontStyle style)
        {
            return new Font("Arial", fontsize, style, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Draws one line aligned within x to x+w in the preview.
        /// </summary>
        protected static void drawText(Graphics g, string text, Font font, Brush brush, int x, int y, int w, StringAlignment alignment)
        {
            StringFormat format=new StringFormat(StringFormatFlags.NoWrap);
            format.Alignment=alignment;
            g.DrawString(text, font, brush, new RectangleF(x, y, w, font.Size*2), format);
        }

        /// <summary>
        /// Draws one line aligned within x to x+w in the PDF.
        /// </summary>
        protected static void drawText(PDFGraphics g, string text, PDFFont font, PDFColor color, int x, int y, int w, StringAlignment alignment)
        {
            double left=x;
            if (alignment!=StringAlignment.Near)
            {
                double free=w-g.MeasureString(text, font);
                left+=alignment==StringAlignment.Center ? free/2 : free;
            }
            g.DrawString(text, font, color, left, y);
        }
    }
}
