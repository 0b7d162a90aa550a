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

        /// <summary>
        /// Sets the handler that receives the reporting's messages; null removes it.
        /// </summary>
        public static void setMessageHandler(IMessageHandler handler)
        {
            m_handler=handler;
        }

        /// <summary>
        /// Tells the handler a message, if one is set.
        /// </summary>
        public static void createMessage(string text)
        {
            if (m_handler!=null)
                m_handler.createMessage(text);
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
