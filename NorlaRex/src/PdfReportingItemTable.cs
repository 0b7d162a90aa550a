/*
 * Shows one data row as a two-column table under a boxed header line: each column of the row
 * becomes a table row with the column caption on the left and its value as text on the right.
 * setReportingData fills the cell list and row count, getHeight adds header, rows and bottom
 * margin, and both paint methods recompute the column widths from the given width before drawing
 * boxes and texts at matching positions. Only the header text has its tokens replaced.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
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
        private string				m_headerFontName;
        private int					m_headerFontSize;
        private int					m_headerCellMargin;
        private int					m_headerLineWidth;

        private string				m_cellFontName;
        private int					m_cellFontSize;
        private int					m_cellMargin;
        private int					m_cellLineWidth;
        private int					m_bottomMargin;

        private double				m_desiredScale;
    
        private string				m_header;

        private int					m_width;
        private int					m_descriptionsWidth;
        private int					m_valuesWidth;
        private int					m_rowCount;
        /// <summary>
        /// A flat list of caption and value pairs: entry 2*r is the caption of table row r and
        /// entry 2*r+1 its value.
        /// </summary>
        private ArrayList			m_cells;

        private PDFFont				m_font;

        public PdfReportingItemTable(string header)
        {
            m_header=header;
            m_headerFontName="Arial";
            m_headerFontSize=11;
            m_headerCellMargin=3;
            m_headerLineWidth=1;
            m_cellFontName="Arial";
            m_cellFontSize=10;
            m_cellMargin=2;
            m_cellLineWidth=1;
            m_bottomMargin=8;
            m_desiredScale=1.0;
            m_cells=new ArrayList();
            m_font=new PDFFont(m_cellFontName, m_cellFontSize, false, false);
        }

        /// <summary>
        /// One row for each column of the data row: its caption and its value.
        /// </summary>
        public override bool setReportingData(ref DataRow currentRow)
        {
            // Cleared each time, so the table only shows the latest row given.
            m_cells.Clear();
            foreach (DataColumn column in currentRow.Table.Columns)
            {
                m_cells.Add(column.Caption);
                // Convert.ToString turns DBNull into an empty string and formats numbers with the
                // current culture.
                m_cells.Add(Convert.ToString(currentRow[column]));
            }
            // One table row per data column, so the row count always matches the pairs in m_cells.
            m_rowCount=currentRow.Table.Columns.Count;
            return true;
        }

        public override int getHeight()
        {
            // Example with five columns: the header is 11+2+1+6=20 high and each row 10+2+1+4=17,
            // so the table takes 20+5*17+8=113.
            return headerHeight()+m_rowCount*rowHeight()+m_bottomMargin;
        }

        public override void paintItemForPreview(ref Graphics g, int x, int y, int w, int h)
        {
            setColumns(w);
            using (Font headerFont=new Font(m_headerFontName, m_headerFontSize, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font cellFont=new Font(m_cellFontName, m_cellFontSize, FontStyle.Regular, GraphicsUnit.Pixel))
            using (Pen headerPen=new Pen(Color.Black, m_headerLineWidth))
            using (Pen cellPen=new Pen(Color.Black, m_cellLineWidth))
            {
                g.DrawRectangle(headerPen, x, y, m_width, headerHeight());
                // The header text starts one margin in from the box's top left corner.
                drawText(g, replaceTokens(m_header), headerFont, Brushes.Black, x+m_headerCellMargin, y+m_headerCellMargin, m_width, StringAlignment.Near);
                for (int row=0; row<m_rowCount; row++)
                {
                    // Rows start right below the header box, each one rowHeight further down.
                    int top=y+headerHeight()+row*rowHeight();
                    g.DrawRectangle(cellPen, x, top, m_descriptionsWidth, rowHeight());
                    g.DrawRectangle(cellPen, x+m_descriptionsWidth, top, m_valuesWidth, rowHeight());
                    drawText(g, (string)m_cells[2*row], cellFont, Brushes.Black, x+m_cellMargin, top+m_cellMargin, m_descriptionsWidth, StringAlignment.Near);
                    drawText(g, (string)m_cells[2*row+1], cellFont, Brushes.Black, x+m_descriptionsWidth+m_cellMargin, top+m_cellMargin, m_valuesWidth, StringAlignment.Near);
                }
            }
        }

        public override void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
            setColumns(w);
            PDFColor black=new PDFColor(0, 0, 0);
            g.DrawRectangle(black, m_headerLineWidth, x, y, m_width, headerHeight());
            drawText(g, replaceTokens(m_header), new PDFFont(m_headerFontName, m_headerFontSize, true, false), black, x+m_headerCellMargin, y+m_headerCellMargin, m_width, StringAlignment.Near);
            for (int row=0; row<m_rowCount; row++)
            {
                int top=y+headerHeight()+row*rowHeight();
                g.DrawRectangle(black, m_cellLineWidth, x, top, m_descriptionsWidth, rowHeight());
                g.DrawRectangle(black, m_cellLineWidth, x+m_descriptionsWidth, top, m_valuesWidth, rowHeight());
                drawText(g, (string)m_cells[2*row], m_font, black, x+m_cellMargin, top+m_cellMargin, m_descriptionsWidth, StringAlignment.Near);
                drawText(g, (string)m_cells[2*row+1], m_font, black, x+m_descriptionsWidth+m_cellMargin, top+m_cellMargin, m_valuesWidth, StringAlignment.Near);
            }
        }

        private int headerHeight()
        {
            return lineHeight(m_headerFontSize)+2*m_headerCellMargin;
        }

        private int rowHeight()
        {
            return lineHeight(m_cellFontSize)+2*m_cellMargin;
        }

        /// <summary>
        /// The table takes the whole width, two fifths for the descriptions.
        /// </summary>
        private void setColumns(int w)
        {
            // Example: w=515 at scale 1.0 gives a width of 515, descriptions 515*2/5=206 and
            // values 309; the values take the remainder, so the two columns always add up to the
            // full width.
            m_width=(int)(w*m_desiredScale);
            m_descriptionsWidth=m_width*2/5;
            m_valuesWidth=m_width-m_descriptionsWidth;
        }
    }
}
