using System.Windows.Forms;
using ZalbeVio;

namespace NorlaRex {
    /// <summary>
    /// Heading depth; also chooses which bookmark level a section is placed under.
    /// </summary>
    public enum sectionLevel { eHeading1, eHeading2, eHeading3 };
    /// <summary>
    /// Summary description for PdfReportingItemSection.
    /// </summary>
    public class PdfReportingItemSection:PdfReportingItemBasic
    {
        private sectionLevel	m_level;
        private string			m_headerText;
        /// <summary>
        /// Font size follows the heading level.
        /// </summary>
        private int				m_fontsize;
        /// <summary>
        /// Vertical space kept above and below the heading.
        /// </summary>
        private int				m_indentAbove;
        private int				m_indentBelow;
    }
}
