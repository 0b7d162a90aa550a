using System.Windows.Forms;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingTemplate.
    /// </summary>
    public class PdfReportingTemplate
    {
        /// <summary>
        /// One handler shared by every report in the process, because the field is static; it
        /// starts unset.
        /// </summary>
        private static IMessageHandler	m_handler=null;
        /// <summary>
        /// Statical Constructor
        /// </summary>
        static PdfReportingTemplate()
        {
        }

        private enum packageContentIds : int
        {
            REPORT_CONTAINER_HEADER  = 0x7942E064,//2036493412
            FILE_CONTENT_UNCOMPRESSED= 0x1000000,
        }

    }
    /// <summary>
    /// Receives user messages and progress updates from the reporting code.
    /// </summary>
    public interface IMessageHandler
    {
        void createMessage(string text);
        /// <summary>
        /// actual counts up toward max.
        /// </summary>
        void progressState(string title, int actual, int max, string message);
    }
}
