/*
 * Builds a report from template lines, splits it into A4 pages and either paints the current page
 * as a zoomable, scrollable preview bitmap or writes every page to a PDF file. Template lines
 * become items in four lists: report header on page 1, page header, page footer and body; body
 * items may sit in groups, and tables and templates are bound to a test id so later calls can
 * fill, repeat or remove them. Each change of items runs layoutReport and then redraws through
 * showPage. Items call back to replace %name% tokens and, while writing the PDF, to add bookmarks.
 */
using System;
using System.Drawing;
using System.IO;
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

        private ArrayList			m_reportHeaderItems;
        private ArrayList			m_pageHeaderItems;
        private ArrayList			m_pageFooterItems;

        private ArrayList			m_reportingItems;
        private ArrayList			m_itemsForUpdates;

        /// <summary>
        /// Name to value fields used for %name% tokens; the report itself sets the page count, the
        /// current page and the creation dates here.
        /// </summary>
        FentetiaSDKPropertyCollection	m_reportingGeneralFields;

//----------------------------------------------------------------------
        Hashtable					m_reportingTemplates;
        /// <summary>
        /// Maps each inserted entry's key, of the form testId#n, to the test id it was inserted
        /// for.
        /// </summary>
        Hashtable					m_reportingMultipleEntries;
        /// <summary>
        /// Images cached by full path, a missing file stored as null; clearItems leaves this cache
        /// as it is.
        /// </summary>
        Hashtable					m_reportingTemplatePages;
        
        /// <summary>
        /// The group that body lines go into between a group line and an endgroup line; null
        /// outside one.
        /// </summary>
        PdfReportingItemGroup		m_actualGroup;

        /// <summary>
        /// Counts inserted entries across all tests so each gets a new key; clearItems resets it.
        /// </summary>
        int							m_multipleEntryCounter;
//----------------------------------------------------------------------

        private bool				m_invalidateRequest;
        private volatile bool		m_layoutRequest;
        private volatile  int		m_updatePage;
        private volatile bool		m_reportUpdate;

        IPdfReportingItem			m_updatedItem;

        private int					m_widthInPoints;
        private int					m_heightInPoints;

        private Document			m_document;
        private PDFGraphics			m_pdfGraphics;
        private Page				m_pdfPage;

        /// <summary>
        /// True while createPdfReport runs; renderPreview then draws nothing, since both paths
        /// paint the same items and set the same current page field.
        /// </summary>
        private volatile bool		m_creatingPdf;

        /// <summary>
        /// The last bookmark made at each level, used as the parent for the next lower level; reset
        /// at the start of each PDF.
        /// </summary>
        private Bookmark			m_lastHeading1Bookmark;
        private Bookmark			m_lastHeading2Bookmark;
        private Bookmark			m_lastHeading3Bookmark;

        private string				m_pdfPreviewer;
        private Process				m_currentPdfPreviewInstance;
        
        private System.Windows.Forms.Panel m_contentPanel;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.PictureBox pictureBox1;

        int                         m_pageCount;
        int							m_currentPreviewPage;
        /// <summary>
        /// Index of the first body item of each page, with 0 for page 1; its count is the page
        /// count.
        /// </summary>
        ArrayList                   m_firstPageIndex;
        DataRow                     m_generalFieldsRow;

        /// <summary>
        /// Preview zoom: 1.0 draws one pixel per point.
        /// </summary>
        private float				m_scale;

        private int					m_reportHeaderHeight;
        private int					m_pageHeaderHeight;
        private int					m_pageFooterHeight;

        private int					hScrollPosition;
        private int					vScrollPosition;

        string						m_title;

        private NumberFormatInfo	m_formatProvider;

        /// <summary>
        /// The page and page count last drawn, so renderPreview can skip a redraw that would show
        /// the same.
        /// </summary>
        private int                 m_lastRenderPage;
        private int                 m_lastRenderPageCount;

        public enum scrollDirection {ePreviewScrollLeft,
                                     ePreviewScrollRight,
                                     ePreviewScrollUp,
                                     ePreviewScrollDown};

        /// <summary>
        /// Space between the page edges and the report, in points.
        /// </summary>
        private const int PAGE_MARGIN=40;

        /// <summary>
        /// Preview pixels moved by one scroll step.
        /// </summary>
        private const int SCROLL_STEP=40;

        /// <summary>
        /// Creates an empty A4 report; callbacks receives page and progress events.
        /// </summary>
        public PdfReporting(IReportingEventsCallback callbacks)
        {
            m_callbacks=callbacks;
            m_reportBasePath="";
            m_reportHeaderItems=new ArrayList();
            m_pageHeaderItems=new ArrayList();
            m_pageFooterItems=new ArrayList();
            m_reportingItems=new ArrayList();
            m_reportingGeneralFields=new FentetiaSDKPropertyCollection();
            m_reportingTemplates=new Hashtable();
            m_reportingMultipleEntries=new Hashtable();
            m_reportingTemplatePages=new Hashtable();
            m_firstPageIndex=new ArrayList();
            // 595 by 842 points is the A4 page size.
            m_widthInPoints=595;
            m_heightInPoints=842;
            m_scale=1.0f;
            // Starts at page 1 while the page count is still 0; showPage keeps it at 1 in that
            // case.
            m_currentPreviewPage=1;
            m_title="PDF report";
            m_formatProvider=CultureInfo.InvariantCulture.NumberFormat;
        }

        #region IReportingTool

        /// <summary>
        /// Replaces the report by the items of a template file; paths in it are relative to
        /// reportBasePath.
        /// </summary>
        public void setReportTemplate(string reportBasePath, string filename)
        {
            // Cleared first, so a missing file leaves an empty report after the message.
            clearItems();
            m_reportBasePath=reportBasePath;
            m_reportfilename=filename;
            string path=Path.Combine(reportBasePath, filename);
            if (!File.Exists(path))
                PdfReportingTemplate.createMessage("Report template "+path+" not found");
            else
                foreach (string line in File.ReadAllLines(path))
                    parseItem(line);
            // Lays out and redraws once after all lines, not after each one.
            updatePreview(true);
        }

        public void setPreviewPanel(Panel contentPanel)
        {
            m_contentPanel=contentPanel;
            // The scroll bars dock to the panel's right and bottom edges; the picture box is not
            // docked, and updateScrollBars moves it to scroll.
            vScrollBar1=new VScrollBar();
            vScrollBar1.Dock=DockStyle.Right;
            vScrollBar1.Scroll+=new ScrollEventHandler(previewScrolled);
            hScrollBar1=new HScrollBar();
            hScrollBar1.Dock=DockStyle.Bottom;
            hScrollBar1.Scroll+=new ScrollEventHandler(previewScrolled);
            pictureBox1=new PictureBox();
            pictureBox1.Location=new Point(0, 0);
            m_contentPanel.Controls.Add(vScrollBar1);
            m_contentPanel.Controls.Add(hScrollBar1);
            m_contentPanel.Controls.Add(pictureBox1);
            m_contentPanel.Resize+=new EventHandler(previewResized);
            m_contentPanel.MouseWheel+=new MouseEventHandler(previewWheel);
            // Draws at once when a report was already loaded before the panel was set.
            updatePreview(true);
        }

        public void updateTestResults(string testIdentifier, ref DataRow data, bool doUpdateEvents)
        {
            // With false only items bound directly to the test id are filled, not the entries
            // inserted for it; items inside groups are found as well.
            foreach (IPdfReportingItem item in boundItems(testIdentifier, false))
                item.setReportingData(ref data);
            if (doUpdateEvents)
                updatePreview(true);
        }

        /// <summary>
        /// Adds a new entry made from the template line of testIdentifier after the items of
        /// insertionIdentifier, or at the end when it has none.
        /// </summary>
        public void insertTestResults(string insertionIdentifier, string testIdentifier, ref DataRow data, bool doUpdateEvents)
        {
            // The stored line is the full field list of the table or template line bound to this
            // test, saved there by createItem.
            string line=(string)m_reportingTemplates[testIdentifier];
            if (line==null)
            {
                PdfReportingTemplate.createMessage("No report template line for test "+testIdentifier);
                return;
            }
            // createItem binds the new item to the test id and stores the same line again; the
            // next lines rebind it to its own entry key.
            PdfReportingItemBasic entry=createItem(line.Split(';'));
            // Keys run like test1#1, test1#2, counting across all tests, so no two entries share a
            // key.
            string key=testIdentifier+"#"+(++m_multipleEntryCounter);
            entry.setItemAttributes(key);
            m_reportingMultipleEntries[key]=testIdentifier;
            // The entry goes at the end of the body unless an item of the insertion test is found:
            // then it goes right after the top-level item holding the last one found, so an item
            // nested in a group places the entry after the whole group.
            int position=m_reportingItems.Count;
            foreach (IPdfReportingItem item in boundItems(insertionIdentifier, true))
                for (int i=0; i<m_reportingItems.Count; i++)
                    if (((IPdfReportingItem)m_reportingItems[i]).containsItem(item))
                        position=i+1;
            m_reportingItems.Insert(position, entry);
            entry.setReportingData(ref data);
            if (doUpdateEvents)
                updatePreview(true);
        }

        /// <summary>
        /// Removes the items of the test and the entries inserted for it.
        /// </summary>
        public void removeTestResults(string testIdentifier)
        {
            // Bound items and entries inserted for the test are removed from the body and from
            // inside groups; the stored template line stays, so entries can be inserted again.
            foreach (IPdfReportingItem item in boundItems(testIdentifier, true))
                removeItem(m_reportingItems, item);
            // The keys are copied first because a Hashtable cannot be changed while its keys are
            // being enumerated.
            ArrayList keys=new ArrayList(m_reportingMultipleEntries.Keys);
            foreach (string key in keys)
                if ((string)m_reportingMultipleEntries[key]==testIdentifier)
                    m_reportingMultipleEntries.Remove(key);
            updatePreview(true);
        }

        public void clearReport()
        {
            clearItems();
            updatePreview(true);
        }

        /// <summary>
        /// Adds one template line to the report.
        /// </summary>
        public void addItem(string newItemDescription)
        {
            parseItem(newItemDescription);
            updatePreview(true);
        }

        public string getReportingProperty(string propertyName)
        {
            return (string)m_reportingGeneralFields[propertyName];
        }

        /// <summary>
        /// Lays out the pages and writes them, then starts the previewer program, if one is set.
        /// </summary>
        public void createPdfReport(string reportFilename)
        {
            // Set first so renderPreview draws nothing until the writing ends, even when it fails.
            m_creatingPdf=true;
            try
            {
                // Laid out again so the page split matches the current items.
                layoutReport();
                // Set before any page is painted so tokens naming these fields show on every page;
                // d is the short date and F the full date and time of the current culture.
                m_reportingGeneralFields[ReportingToolGenericFieldNames.REPORTING_PDF_CREATED]=DateTime.Now.ToString("d");
                m_reportingGeneralFields[ReportingToolGenericFieldNames.REPORTING_PDF_CREATED_LONG]=DateTime.Now.ToString("F");
                m_document=new Document();
                m_lastHeading1Bookmark=null;
                m_lastHeading2Bookmark=null;
                m_lastHeading3Bookmark=null;
                // layoutReport always records page 1, so even an empty report writes one page.
                for (int page=1; page<=m_pageCount; page++)
                {
                    // Progress counts pages done: 0 of n before the first page and n of n after
                    // saving.
                    m_callbacks.progressState(m_title, page-1, m_pageCount, "Page "+page+" of "+m_pageCount);
                    // breakPdfPage starts the page and sets m_pdfGraphics, which paintPage then
                    // draws into.
                    breakPdfPage();
                    paintPage(page, null, m_pdfGraphics);
                }
                m_document.Save(reportFilename);
                m_callbacks.progressState(m_title, m_pageCount, m_pageCount, reportFilename+" written");
            }
            finally
            {
                // The document is dropped even on failure; the bookmark fields keep their values
                // until the next PDF resets them.
                m_document=null;
                m_creatingPdf=false;
            }
            // The previewer starts only after a successful save, since an exception skips this;
            // the file name is quoted so a path with spaces stays one argument.
            if (!string.IsNullOrEmpty(m_pdfPreviewer))
                try
                {
                    m_currentPdfPreviewInstance=Process.Start(m_pdfPreviewer, "\""+reportFilename+"\"");
                }
                catch (Exception ex)
                {
                    PdfReportingTemplate.createMessage("The PDF previewer "+m_pdfPreviewer+" was not started: "+ex.Message);
                }
        }

        #endregion

        #region IPdfCreatingPdfEvents

        /// <summary>
        /// Starts the next page of the PDF being written.
        /// </summary>
        public void breakPdfPage()
        {
            // Needs m_document, so it only works while createPdfReport runs.
            m_pdfPage=m_document.AddPage(m_widthInPoints, m_heightInPoints);
            m_pdfGraphics=m_pdfPage.GetGraphics();
        }

        public void createBookmark(string bookmark, sectionLevel level)
        {
            Bookmark parent=null;
            // A level 2 heading with no level 1 before it, or a level 3 with neither, becomes a
            // top-level bookmark.
            if (level==sectionLevel.eHeading2)
                parent=m_lastHeading1Bookmark;
            else if (level==sectionLevel.eHeading3)
                parent=m_lastHeading2Bookmark!=null ? m_lastHeading2Bookmark : m_lastHeading1Bookmark;
            Bookmark created=parent==null ? m_document.AddBookmark(bookmark, m_pdfPage) : parent.AddChild(bookmark, m_pdfPage);
            // A new higher level clears the lower ones, so a later lower heading is not attached
            // under an earlier section.
            switch (level)
            {
                case sectionLevel.eHeading1:
                    m_lastHeading1Bookmark=created;
                    m_lastHeading2Bookmark=null;
                    m_lastHeading3Bookmark=null;
                    break;
                case sectionLevel.eHeading2:
                    m_lastHeading2Bookmark=created;
                    m_lastHeading3Bookmark=null;
                    break;
                default:
                    m_lastHeading3Bookmark=created;
                    break;
            }
        }

        /// <summary>
        /// Replaces each %name% by the general field of that name.
        /// </summary>
        public string replaceTokens(string text)
        {
            foreach (DictionaryEntry field in m_reportingGeneralFields)
                text=text.Replace("%"+field.Key+"%", (string)field.Value);
            return text;
        }

        /// <summary>
        /// Takes name=value lines into the general fields.
        /// </summary>
        public void updateGeneralFields(string propertyCollection)
        {
            foreach (string line in propertyCollection.Split('\n'))
            {
                // Splits at the first =, so values may contain =; lines without one or starting
                // with one are skipped, and Trim removes a trailing carriage return.
                int separator=line.IndexOf('=');
                if (separator>0)
                    m_reportingGeneralFields[line.Substring(0, separator).Trim()]=line.Substring(separator+1).Trim();
            }
            // No new layout is needed, because field values change only texts and no item's height
            // depends on its text.
            updatePreview(false);
        }

        #endregion

        #region preview

        /// <summary>
        /// The program started with the PDF file after it has been written; empty for none.
        /// </summary>
        public void setPdfPreviewer(string previewer)
        {
            m_pdfPreviewer=previewer;
        }

        public void showFirstPage()
        {
            showPage(1);
        }

        public void showPreviousPage()
        {
            showPage(m_currentPreviewPage-1);
        }

        public void showNextPage()
        {
            showPage(m_currentPreviewPage+1);
        }

        public void showLastPage()
        {
            showPage(m_pageCount);
        }

        /// <summary>
        /// Shows a page, counted from one; a number out of range shows the nearest page.
        /// </summary>
        public void showPage(int pageNo)
        {
            // With 5 pages, 0 shows page 1 and 9 shows page 5; a change of page scrolls back to
            // the top and tells the host.
            pageNo=Math.Max(1, Math.Min(pageNo, m_pageCount));
            if (pageNo!=m_currentPreviewPage)
            {
                m_currentPreviewPage=pageNo;
                vScrollPosition=0;
                m_callbacks.currentPageChanged(this, pageNo);
            }
            // Always called, but renderPreview skips the drawing when nothing changed.
            renderPreview();
        }

        /// <summary>
        /// Sets the preview zoom in percent, from 10 to 400.
        /// </summary>
        public void setZoom(int percent)
        {
            // Example: 150 gives 1.5, and 1000 is held at 4.0.
            m_scale=Math.Max(10, Math.Min(percent, 400))/100.0f;
            // Forces a redraw, because the page and page count are unchanged.
            m_invalidateRequest=true;
            renderPreview();
        }

        public int getZoom()
        {
            return (int)Math.Round(m_scale*100);
        }

        public void scrollPreview(scrollDirection direction)
        {
            switch (direction)
            {
                case scrollDirection.ePreviewScrollLeft: hScrollPosition-=SCROLL_STEP; break;
                case scrollDirection.ePreviewScrollRight: hScrollPosition+=SCROLL_STEP; break;
                case scrollDirection.ePreviewScrollUp: vScrollPosition-=SCROLL_STEP; break;
                case scrollDirection.ePreviewScrollDown: vScrollPosition+=SCROLL_STEP; break;
            }
            // Positions may go past the page here; updateScrollBars keeps them within it.
            updateScrollBars();
        }

        /// <summary>
        /// Lays out again when asked and redraws the current page; from another thread it is
        /// done on the preview's thread.
        /// </summary>
        private void updatePreview(bool layout)
        {
            // Without a panel there is no thread to move to; the layout still runs, and
            // renderPreview returns early.
            if (m_contentPanel!=null && m_contentPanel.InvokeRequired)
            {
                // BeginInvoke returns at once; the layout and redraw happen later on the panel's
                // thread.
                m_contentPanel.BeginInvoke(new MethodInvoker(delegate { updatePreview(layout); }));
                return;
            }
            if (layout)
                layoutReport();
            m_invalidateRequest=true;
            showPage(m_currentPreviewPage);
        }

        /// <summary>
        /// Draws the current page at the zoom, unless a PDF is being written or nothing changed.
        /// </summary>
        private void renderPreview()
        {
            if (pictureBox1==null || m_creatingPdf)
                return;
            if (!m_invalidateRequest && m_lastRenderPage==m_currentPreviewPage && m_lastRenderPageCount==m_pageCount)
                return;
            // At zoom 1.5 the A4 bitmap is 892 by 1263 pixels; the scale transform lets the items
            // paint in points.
            Bitmap page=new Bitmap((int)(m_widthInPoints*m_scale), (int)(m_heightInPoints*m_scale));
            Graphics g=Graphics.FromImage(page);
            g.Clear(Color.White);
            g.ScaleTransform(m_scale, m_scale);
            paintPage(m_currentPreviewPage, g, null);
            g.Dispose();
            // The old image is disposed only after the picture box holds the new one, so a
            // disposed image is never shown.
            Image previous=pictureBox1.Image;
            pictureBox1.Image=page;
            pictureBox1.Size=page.Size;
            if (previous!=null)
                previous.Dispose();
            m_invalidateRequest=false;
            m_lastRenderPage=m_currentPreviewPage;
            m_lastRenderPageCount=m_pageCount;
            updateScrollBars();
            m_callbacks.currentPageUpdated(this, m_currentPreviewPage);
        }

        /// <summary>
        /// Keeps the scroll positions within the page and moves the page under the panel.
        /// </summary>
        private void updateScrollBars()
        {
            if (pictureBox1==null)
                return;
            // Example: a 600 wide panel with a 17 wide scroll bar gives a view of 583; an 892 wide
            // page then hides 309, so the horizontal position runs from 0 to 309.
            int viewWidth=Math.Max(1, m_contentPanel.ClientSize.Width-vScrollBar1.Width);
            int viewHeight=Math.Max(1, m_contentPanel.ClientSize.Height-hScrollBar1.Height);
            int hiddenWidth=Math.Max(0, pictureBox1.Width-viewWidth);
            int hiddenHeight=Math.Max(0, pictureBox1.Height-viewHeight);
            hScrollPosition=Math.Max(0, Math.Min(hScrollPosition, hiddenWidth));
            vScrollPosition=Math.Max(0, Math.Min(vScrollPosition, hiddenHeight));
            hScrollBar1.LargeChange=viewWidth;
            vScrollBar1.LargeChange=viewHeight;
            // A scroll bar's value reaches at most Maximum-LargeChange+1, so adding LargeChange-1
            // lets it reach exactly the hidden size.
            hScrollBar1.Maximum=hiddenWidth+hScrollBar1.LargeChange-1;
            vScrollBar1.Maximum=hiddenHeight+vScrollBar1.LargeChange-1;
            hScrollBar1.Value=hScrollPosition;
            vScrollBar1.Value=vScrollPosition;
            // Scrolling moves the picture box to negative coordinates instead of drawing again.
            pictureBox1.Location=new Point(-hScrollPosition, -vScrollPosition);
        }

        private void previewScrolled(object sender, ScrollEventArgs e)
        {
            hScrollPosition=hScrollBar1.Value;
            vScrollPosition=vScrollBar1.Value;
            updateScrollBars();
        }

        private void previewResized(object sender, EventArgs e)
        {
            updateScrollBars();
        }

        private void previewWheel(object sender, MouseEventArgs e)
        {
            // One step of 40 per wheel event, whatever the size of the delta.
            scrollPreview(e.Delta>0 ? scrollDirection.ePreviewScrollUp : scrollDirection.ePreviewScrollDown);
        }

        #endregion

        #region layout

        /// <summary>
        /// Splits the body items into pages: each page holds what fits between its header and
        /// the footer; an item higher than a page gets a page of its own.
        /// </summary>
        private void layoutReport()
        {
            m_reportHeaderHeight=heightOf(m_reportHeaderItems);
            m_pageHeaderHeight=heightOf(m_pageHeaderItems);
            m_pageFooterHeight=heightOf(m_pageFooterItems);
            // The body on each page ends above the footer and bottom margin: on A4 with a 20 high
            // footer, at 842-40-20=782.
            int bottom=m_heightInPoints-PAGE_MARGIN-m_pageFooterHeight;
            m_firstPageIndex=new ArrayList();
            m_firstPageIndex.Add(0);
            int top=bodyTop(1);
            int y=top;
            for (int i=0; i<m_reportingItems.Count; i++)
            {
                int height=((IPdfReportingItem)m_reportingItems[i]).getHeight();
                // The y>top test keeps at least one item on each page, so an item higher than the
                // body space stands alone. Example: body top 60, bottom 782, items 500 and 300
                // high: the second would end at 860, so it starts page 2.
                if (y+height>bottom && y>top)
                {
                    m_firstPageIndex.Add(i);
                    // Later pages start higher, since only page 1 has the report header.
                    top=bodyTop(m_firstPageIndex.Count);
                    y=top;
                }
                y+=height;
            }
            m_reportingGeneralFields[ReportingToolGenericFieldNames.REPORTING_PAGE_COUNT]=m_firstPageIndex.Count.ToString();
            if (m_firstPageIndex.Count!=m_pageCount)
            {
                m_pageCount=m_firstPageIndex.Count;
                // The host is told only when the count really changed.
                m_callbacks.pageCountChanged(this, m_pageCount);
            }
        }

        private int bodyTop(int pageNo)
        {
            return PAGE_MARGIN+m_pageHeaderHeight+(pageNo==1 ? m_reportHeaderHeight : 0);
        }

        private static int heightOf(ArrayList items)
        {
            int height=0;
            foreach (IPdfReportingItem item in items)
                height+=item.getHeight();
            return height;
        }

        /// <summary>
        /// Paints one page, counted from one, into the preview graphics g or the PDF graphics pdf,
        /// whichever is given.
        /// </summary>
        private void paintPage(int pageNo, Graphics g, PDFGraphics pdf)
        {
            // Set before painting so tokens for the current page show this page's number.
            m_reportingGeneralFields[ReportingToolGenericFieldNames.REPORTING_CURRENT_PAGE]=pageNo.ToString();
            int y=paintItems(m_pageHeaderItems, 0, m_pageHeaderItems.Count, PAGE_MARGIN, pageNo, g, pdf);
            if (pageNo==1)
                y=paintItems(m_reportHeaderItems, 0, m_reportHeaderItems.Count, y, pageNo, g, pdf);
            // The body items from this page's first index up to the next page's first, or to the
            // end on the last page.
            int last=pageNo<m_firstPageIndex.Count ? (int)m_firstPageIndex[pageNo] : m_reportingItems.Count;
            paintItems(m_reportingItems, (int)m_firstPageIndex[pageNo-1], last, y, pageNo, g, pdf);
            // The footer goes at a fixed place above the bottom margin, not right after the body.
            paintItems(m_pageFooterItems, 0, m_pageFooterItems.Count, m_heightInPoints-PAGE_MARGIN-m_pageFooterHeight, pageNo, g, pdf);
        }

        private int paintItems(ArrayList items, int first, int last, int y, int pageNo, Graphics g, PDFGraphics pdf)
        {
            // Every item gets the page width less both margins: 595-80=515 on A4.
            int w=m_widthInPoints-2*PAGE_MARGIN;
            for (int i=first; i<last; i++)
            {
                IPdfReportingItem item=(IPdfReportingItem)items[i];
                int h=item.getHeight();
                item.setCurrentPageNumber(pageNo);
                if (pdf!=null)
                    item.paintItemForPdf(ref pdf, PAGE_MARGIN, y, w, h);
                else
                    item.paintItemForPreview(ref g, PAGE_MARGIN, y, w, h);
                y+=h;
            }
            // The y below the last painted item, where the next list starts.
            return y;
        }

        #endregion

        #region template lines

        private void clearItems()
        {
            m_reportHeaderItems.Clear();
            m_pageHeaderItems.Clear();
            m_pageFooterItems.Clear();
            m_reportingItems.Clear();
            // Stored template lines and entry keys go too, while loaded images stay cached.
            m_reportingTemplates.Clear();
            m_reportingMultipleEntries.Clear();
            m_multipleEntryCounter=0;
            m_actualGroup=null;
        }

        /// <summary>
        /// Adds the item of one template line where it belongs; an unreadable line is told
        /// through the message handler and left out.
        /// </summary>
        private void parseItem(string line)
        {
            line=line.Trim();
            // Blank lines and lines starting with # are skipped.
            if (line.Length==0 || line.StartsWith("#"))
                return;
            // Fields are separated by ; and the first names the kind; for example
            // section;1;Results adds a level 1 heading.
            string[] fields=line.Split(';');
            try
            {
                switch (fields[0].Trim().ToLower())
                {
                    case "group":
                        // A group line closes any open group, since the new group goes into the
                        // body, so template lines cannot nest groups.
                        m_actualGroup=new PdfReportingItemGroup();
                        m_actualGroup.setEventsInterface(this);
                        m_reportingItems.Add(m_actualGroup);
                        break;
                    case "endgroup":
                        m_actualGroup=null;
                        break;
                    case "pageheader":
                    case "pagefooter":
                        bool header=fields[0].Trim().ToLower()=="pageheader";
                        PdfReportingItemHeaderFooter item=new PdfReportingItemHeaderFooter(
                            header ? headFootElementType.eHeader : headFootElementType.eFooter, fields[1], fields[2], fields[3]);
                        item.setEventsInterface(this);
                        (header ? m_pageHeaderItems : m_pageFooterItems).Add(item);
                        break;
                    case "reportheader":
                        // The kind word is dropped so createItem reads the rest as a body line,
                        // such as reportheader;image;logo.png;0.5.
                        m_reportHeaderItems.Add(createItem(line.Substring(line.IndexOf(';')+1).Split(';')));
                        break;
                    default:
                        PdfReportingItemBasic body=createItem(fields);
                        // Inside a group the item goes into the group; otherwise at the end of the
                        // body.
                        if (m_actualGroup!=null)
                            m_actualGroup.addItem(body);
                        else
                            m_reportingItems.Add(body);
                        break;
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                // Only these parse errors are caught here; any other exception reaches the caller.
                PdfReportingTemplate.createMessage("Unreadable report template line: "+line);
            }
        }

        /// <summary>
        /// Creates the body item of a section, comments, spacing, image, table or template line;
        /// tables and templates are bound to their test id.
        /// </summary>
        private PdfReportingItemBasic createItem(string[] fields)
        {
            PdfReportingItemBasic item;
            string testId=null;
            switch (fields[0].Trim().ToLower())
            {
                case "section":
                    // Levels 1 to 3 become Heading1 to Heading3.
                    int level=int.Parse(fields[1], m_formatProvider);
                    if (level<1 || level>3)
                        throw new FormatException("section level "+level);
                    item=new PdfReportingItemSection((sectionLevel)(level-1), fields[2]);
                    break;
                case "comments":
                    // The line is comments;size;alignment;text with its lines separated by |, for
                    // example comments;10;center;First|Second.
                    item=new PdfReportingItemComments(fields[3].Split('|'), int.Parse(fields[1], m_formatProvider), Color.Black, fields[2]);
                    break;
                case "spacing":
                    item=new PdfReportingItemSpacing(double.Parse(fields[1], m_formatProvider));
                    break;
                case "image":
                    // The line is image;file;scale with an optional caption; a missing file gives
                    // an item that draws only its caption.
                    item=new PdfReportingItemImage(loadImage(fields[1]), double.Parse(fields[2], m_formatProvider), fields.Length>3 ? fields[3] : null);
                    break;
                case "table":
                    testId=fields[1].Trim();
                    // The line is table;testId;header.
                    item=new PdfReportingItemTable(fields[2]);
                    break;
                case "template":
                    testId=fields[1].Trim();
                    // The line is template;testId;image file;scale followed by one field
                    // description per ; field; with fewer than four fields the array size is
                    // negative, which throws OverflowException and the line is reported.
                    string[] descriptions=new string[fields.Length-4];
                    Array.Copy(fields, 4, descriptions, 0, descriptions.Length);
                    item=new PdfReportingItemTemplate(fields[2], loadImage(fields[2]), double.Parse(fields[3], m_formatProvider), descriptions);
                    break;
                default:
                    throw new FormatException("unknown item "+fields[0]);
            }
            if (testId!=null)
            {
                item.setItemAttributes(testId);
                // Stored by test id so insertTestResults can build more entries like it; a later
                // line with the same id replaces the stored one.
                m_reportingTemplates[testId]=string.Join(";", fields);
            }
            item.setEventsInterface(this);
            return item;
        }

        /// <summary>
        /// Loads an image under the base path once per report; a missing file is told and gives
        /// null.
        /// </summary>
        private Image loadImage(string file)
        {
            string path=Path.Combine(m_reportBasePath, file.Trim());
            // ContainsKey also finds a cached null, so a missing file is reported only once.
            if (m_reportingTemplatePages.ContainsKey(path))
                return (Image)m_reportingTemplatePages[path];
            Image image=null;
            if (File.Exists(path))
                image=Image.FromFile(path);
            else
                PdfReportingTemplate.createMessage("Report image "+path+" not found");
            m_reportingTemplatePages[path]=image;
            return image;
        }

        /// <summary>
        /// The items bound to the test id, nested ones included; with entries, also the entries
        /// inserted for it.
        /// </summary>
        private ArrayList boundItems(string testIdentifier, bool entries)
        {
            ArrayList found=new ArrayList();
            collectBound(m_reportingItems, testIdentifier, entries, found);
            return found;
        }

        private void collectBound(ArrayList items, string testIdentifier, bool entries, ArrayList found)
        {
            foreach (PdfReportingItemBasic item in items)
            {
                string attribute=item.getItemAttributes();
                // With entries, an entry key such as test1#2 is looked up to find the test it was
                // inserted for.
                if (attribute!=null && (attribute==testIdentifier || (entries && (string)m_reportingMultipleEntries[attribute]==testIdentifier)))
                    found.Add(item);
                // Items inside groups are searched as well, at any depth.
                if (item is PdfReportingItemGroup)
                    collectBound(((PdfReportingItemGroup)item).getItems(), testIdentifier, entries, found);
            }
        }

        private static void removeItem(ArrayList items, IPdfReportingItem item)
        {
            // ArrayList.Remove takes out only the first equal entry and does nothing when it is
            // absent; then every group is searched the same way, at any depth.
            items.Remove(item);
            foreach (object container in items)
                if (container is PdfReportingItemGroup)
                    removeItem(((PdfReportingItemGroup)container).getItems(), item);
        }

        #endregion
    }
}
