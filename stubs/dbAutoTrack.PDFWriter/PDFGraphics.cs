// Stand-in for the commercial dbAutoTrack PDF writer (not served on NuGet). It holds only the
// members that NorlaRex calls and does the real work through PDFsharp 6.2.4.
using System.IO;
using PdfSharp.Drawing;

namespace dbAutoTrack.PDFWriter.Graphics
{
    /// <summary>
    /// Draws on one page; coordinates in points from the top left corner.
    /// </summary>
    public class PDFGraphics
    {
        private XGraphics m_graphics;

        internal PDFGraphics(XGraphics graphics)
        {
            m_graphics = graphics;
        }

        /// <summary>
        /// Draws one line of text whose top left corner is at x, y.
        /// </summary>
        public void DrawString(string text, PDFFont font, PDFColor color, double x, double y)
        {
            m_graphics.DrawString(text, font.m_font, new XSolidBrush(color.m_color),
                new XRect(x, y, 0, 0), XStringFormats.TopLeft);
        }

        /// <summary>
        /// The width of the text in points.
        /// </summary>
        public double MeasureString(string text, PDFFont font)
        {
            return m_graphics.MeasureString(text, font.m_font).Width;
        }

        public void DrawLine(PDFColor color, double lineWidth, double x1, double y1, double x2, double y2)
        {
            m_graphics.DrawLine(new XPen(color.m_color, lineWidth), x1, y1, x2, y2);
        }

        public void DrawRectangle(PDFColor color, double lineWidth, double x, double y, double width, double height)
        {
            m_graphics.DrawRectangle(new XPen(color.m_color, lineWidth), x, y, width, height);
        }

        public void DrawEllipse(PDFColor color, double lineWidth, double x, double y, double width, double height)
        {
            m_graphics.DrawEllipse(new XPen(color.m_color, lineWidth), x, y, width, height);
        }

        public void FillEllipse(PDFColor color, double x, double y, double width, double height)
        {
            m_graphics.DrawEllipse(new XSolidBrush(color.m_color), x, y, width, height);
        }

        /// <summary>
        /// Draws the image scaled into the box.
        /// </summary>
        public void DrawImage(System.Drawing.Image image, double x, double y, double width, double height)
        {
            MemoryStream stream = new MemoryStream();
            image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            stream.Position = 0;
            m_graphics.DrawImage(XImage.FromStream(stream), x, y, width, height);
        }
    }
}
