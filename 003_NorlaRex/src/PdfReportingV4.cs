using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex
{
    /// <summary>
    /// Pdf creating class
    /// </summary>
    public partial class PdfReporting:ZalbeVio.IReportingTool, IPdfCreatingPdfEvents
    {
        string						m_reportBasePath;
        string						m_reportfilename;

        IReportingEventsCallback	m_callbacks;

        /// <summary>
        /// Report headers, page headers and page footers are kept apart from the body items so they
        /// can be placed on every page.
        /// </summary>
        private ArrayList			m_reportHedaerItems;
        private ArrayList			m_pageHedaerItems;
        private ArrayList			m_pageFooterItems;

        private ArrayList			m_reportingItems;
        /// <summary>
        /// Items waiting to be painted again on the next update.
        /// </summary>
        private ArrayList			m_itemsForUpdates;

        FentetiaSDKPropertyCollection	m_reportingGeneralFields;

//----------------------------------------------------------------------
        Hashtable					m_reportingTemplates;
        /// <summary>
        /// Template tables keyed by name.
        /// </summary>
        Hashtable					m_reportingMultipleEntries;
        Hashtable					m_reportingTemplatePages;
        
        PdfReportingItemGroup		m_actualGroup;

        /// <summary>
        /// Counts repeated entries so that each one gets a separate key.
        /// </summary>
        int							m_multipleEntryCounter;
//----------------------------------------------------------------------

        private bool				m_invalidateRequest;
        /// <summary>
        /// Volatile because these flags are set from one thread and read by the layout or update
        /// work on another.
        /// </summary>
        private volatile bool		m_layoutRequest;
        private volatile  int		m_updatePage;
        private volatile bool		m_reportUpdate;

        IPdfReportingItem			m_updatedItem;

        private int					m_widthInPoints;
        /// <summary>
        /// Page size in PDF points.
        /// </summary>
        private int					m_HeightInPoints;

        private Document			m_document;
        private PDFGraphics			m_graphics1;
        private Page				m_page1;

        /// <summary>
        /// Set while the PDF is written, so preview updates can hold back.
        /// </summary>
        private volatile bool		m_creatingPdf;

        /// <summary>
        /// The last bookmark created at each heading level. A lower heading is placed under the
        /// most recent one above it.
        /// </summary>
        private Bookmark			m_lastHeading1Bookmark;
        private Bookmark			m_lastHeading2Bookmark;
        private Bookmark			m_lastHeading3Bookmark;

        private string				m_pdfPreviewer;
        /// <summary>
        /// The process that shows the PDF preview.
        /// </summary>
        private Process				m_currentPdfPreviewInstance;
        
        private System.Windows.Forms.Panel m_contentPanel;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.PictureBox pictureBox1;

        int                         m_pageCount;
        int							m_currentPreviewPage;
        /// <summary>
        /// Index of the first item on each page, used to jump straight to a page.
        /// </summary>
        ArrayList                   m_firstPageIndex;
        DataRow                     m_generalFieldsRow;

        /// <summary>
        /// Zoom factor of the preview.
        /// </summary>
        private float				m_scale;

        /// <summary>
        /// Heights kept out of the body area of each page.
        /// </summary>
        private int					m_reportHeaderHeight;
        private int					m_pageHeaderHeight;
        private int					m_pageFooterHeight;

        private int					hScrollPosition;
        private int					vScrollPosition;

        string						m_title;

        private NumberFormatInfo	m_formatProvider;

        /// <summary>
        /// The last page and page count drawn, so a redraw can be skipped when neither has changed.
        /// </summary>
        private int                 m_lastRenderPage;
        private int                 m_lastRenderPageCount;

        public enum scrollDirection {ePreviewScrollLeft,
                                     ePreviewScrollRight,
                                     ePreviewScrollUp,
                                     ePreviewScrollDown};
    }
}
