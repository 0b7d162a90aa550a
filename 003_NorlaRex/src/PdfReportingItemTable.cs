using System.Collections;
using System.Windows.Forms;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemTable.
    /// </summary>
    public class PdfReportingItemTable:PdfReportingItemBasic
    {
        /// <summary>
        /// Header cells and body cells have their own font, margin and line-width settings.
        /// </summary>
        private string				m_headerFontName;
        private int					m_headerFontSize;
        private int					m_headerCellMargin;
        private int					m_headerLineWidth;

        private string				m_cellFontName;
        private int					m_cellFontSize;
        private int					m_cellMargin;
        private int					m_cellLineWidth;
        /// <summary>
        /// Space left under the table before the next item.
        /// </summary>
        private int					m_bottomMargin;

        private double				m_desiredScale;
    
        private string				m_header;

        private int					m_width;
        /// <summary>
        /// Column widths for the description and value columns.
        /// </summary>
        private int					m_descriptionsWidth;
        private int					m_valuesWidth;
        private int					m_rowCount;
        /// <summary>
        /// Cell texts, stored as one flat list.
        /// </summary>
        private ArrayList			m_cells;

        private PDFFont				m_font;
    }
}
