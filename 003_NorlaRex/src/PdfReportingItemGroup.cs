using System.Collections;
using System.Windows.Forms;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemGroup.
    /// </summary>
    public class PdfReportingItemGroup:PdfReportingItemBasic
    {
        /// <summary>
        /// Child items, drawn in list order.
        /// </summary>
        private ArrayList			m_groupedItems;
    }
}
