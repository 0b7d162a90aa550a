/*
 * Lets the report tell its host when the preview page is redrawn or changed, when the page count
 * changes, and how PDF writing progresses.
 */
using System.Windows.Forms;
using NorlaRex;

namespace NorlaRex
{
    /// <summary>
    /// Callback interface
    /// </summary>
    public interface IReportingEventsCallback
    {
        void currentPageUpdated(PdfReporting sender, int currentPage);
        void currentPageChanged(PdfReporting sender, int currentPage);
        void pageCountChanged(PdfReporting sender, int pageCount);
        void progressState(string title, int actual, int max, string messages);
    }
}
