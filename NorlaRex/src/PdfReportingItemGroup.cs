/*
 * Holds a list of child items and acts as one item: its height is the sum of theirs, and painting
 * stacks them from top to bottom at the given x and width, each with its own height. The events
 * interface and page number given to the group are passed on to every child, and containsItem
 * searches the children recursively, so the report can find and place items nested in a group.
 */
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemGroup.
    /// </summary>
    public class PdfReportingItemGroup:PdfReportingItemBasic
    {
        private ArrayList			m_groupedItems;

        public PdfReportingItemGroup()
        {
            m_groupedItems=new ArrayList();
        }

        public void addItem(IPdfReportingItem item)
        {
            m_groupedItems.Add(item);
        }

        /// <summary>
        /// The children themselves, so the report can remove one of them.
        /// </summary>
        public ArrayList getItems()
        {
            return m_groupedItems;
        }

        public override void setEventsInterface(IPdfCreatingPdfEvents eventsInterface)
        {
            base.setEventsInterface(eventsInterface);
            // Children must derive from PdfReportingItemBasic, because this loop casts each one to
            // it.
            foreach (PdfReportingItemBasic item in m_groupedItems)
                item.setEventsInterface(eventsInterface);
        }

        public override int getHeight()
        {
            int height=0;
            foreach (IPdfReportingItem item in m_groupedItems)
                height+=item.getHeight();
            return height;
        }

        public override void paintItemForPreview(ref Graphics g, int x, int y, int w, int h)
        {
            foreach (IPdfReportingItem item in m_groupedItems)
            {
                // The group's own h is not used; each child gets its own height, and y moves down
                // by it so the next child starts right below.
                item.paintItemForPreview(ref g, x, y, w, item.getHeight());
                y+=item.getHeight();
            }
        }

        public override void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
            foreach (IPdfReportingItem item in m_groupedItems)
            {
                item.paintItemForPdf(ref g, x, y, w, item.getHeight());
                y+=item.getHeight();
            }
        }

        /// <summary>
        /// The children are checked first, at any depth, and then whether item is the group itself.
        /// </summary>
        public override bool containsItem(IPdfReportingItem item)
        {
            foreach (IPdfReportingItem child in m_groupedItems)
                if (child.containsItem(item))
                    return true;
            return base.containsItem(item);
        }

        public override void setCurrentPageNumber(int pageNo)
        {
            base.setCurrentPageNumber(pageNo);
            foreach (IPdfReportingItem item in m_groupedItems)
                item.setCurrentPageNumber(pageNo);
        }
    }
}
