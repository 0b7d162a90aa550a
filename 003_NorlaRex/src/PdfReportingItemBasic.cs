using System.Data;
using System.Drawing;
using System.Windows.Forms;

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
        void cretaeBookmark(string bookmark, NorlaRex.sectionLevel level);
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
    }
}
