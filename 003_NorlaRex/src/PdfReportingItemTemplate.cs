using System.Globalization;
using System.Windows.Forms;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemTemplate.
    /// </summary>
    public class PdfReportingItemTemplate:PdfReportingItemBasic
    {
        private int					m_indentBelow;
        private string				m_templateName;
        private PdfReportingItemImage
            m_imageItem;
        private double				m_desiredScale;

        /// <summary>
        /// Parallel arrays: each index describes one field. They must keep the same length and
        /// order.
        /// </summary>
        private string[]			m_fieldNames;
        private string[]			m_fieldValues;
        /// <summary>
        /// Marks which field values have been set.
        /// </summary>
        private bool[]				m_updated;
        private int[]				m_xpos;
        private int[]				m_ypos;
        private int[]				m_w;
        private int[]				m_h;

        /// <summary>
        /// How each field is drawn on the template image.
        /// </summary>
        private enum fieldType		{eLeftText,
            eCenterText,
            eRightText,
            eCheckbox,
            eRadioButton,
            eTextField};

        private fieldType[]			m_type;

        private PDFFont				m_font;

        /// <summary>
        /// Number formatting used when field values are read or written.
        /// </summary>
        private NumberFormatInfo	m_formatProvider;
    }
}
