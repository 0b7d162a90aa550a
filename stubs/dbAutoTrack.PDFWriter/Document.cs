// Stand-in for the commercial dbAutoTrack PDF writer (not served on NuGet). It holds only the
// members that NorlaRex calls and does the real work through PDFsharp 6.2.4.
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace dbAutoTrack.PDFWriter
{
    /// <summary>
    /// A PDF document: pages, bookmarks and saving.
    /// </summary>
    public class Document
    {
        private PdfDocument m_document = new PdfDocument();

        /// <summary>
        /// Appends a page of the given size in points.
        /// </summary>
        public Page AddPage(int width, int height)
        {
            PdfPage page = m_document.AddPage();
            page.Width = PdfSharp.Drawing.XUnit.FromPoint(width);
            page.Height = PdfSharp.Drawing.XUnit.FromPoint(height);
            return new Page(page);
        }

        /// <summary>
        /// Adds a top level bookmark that opens the page.
        /// </summary>
        public Bookmark AddBookmark(string title, Page page)
        {
            return new Bookmark(m_document.Outlines.Add(title, page.m_page, true));
        }

        public void Save(string filename)
        {
            m_document.Save(filename);
        }
    }

    /// <summary>
    /// One page of a document.
    /// </summary>
    public class Page
    {
        internal PdfPage m_page;
        private Graphics.PDFGraphics m_graphics;

        internal Page(PdfPage page)
        {
            m_page = page;
        }

        /// <summary>
        /// The drawing surface of the page, origin at the top left, units in points.
        /// </summary>
        public Graphics.PDFGraphics GetGraphics()
        {
            if (m_graphics == null)
                m_graphics = new Graphics.PDFGraphics(PdfSharp.Drawing.XGraphics.FromPdfPage(m_page));
            return m_graphics;
        }
    }

    /// <summary>
    /// An entry of the document outline.
    /// </summary>
    public class Bookmark
    {
        private PdfOutline m_outline;

        internal Bookmark(PdfOutline outline)
        {
            m_outline = outline;
        }

        /// <summary>
        /// Adds a bookmark below this one that opens the page.
        /// </summary>
        public Bookmark AddChild(string title, Page page)
        {
            return new Bookmark(m_outline.Outlines.Add(title, page.m_page, true));
        }
    }

    /// <summary>
    /// A font by family name, size in points and style.
    /// </summary>
    public class PDFFont
    {
        internal PdfSharp.Drawing.XFont m_font;

        /// <summary>
        /// Fonts come from PDFsharp's fail-safe resolver, which needs no fonts on the machine.
        /// </summary>
        static PDFFont()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FailsafeFontResolver();
        }

        public PDFFont(string name, double size, bool bold, bool italic)
        {
            PdfSharp.Drawing.XFontStyleEx style = PdfSharp.Drawing.XFontStyleEx.Regular;
            if (bold)
                style |= PdfSharp.Drawing.XFontStyleEx.Bold;
            if (italic)
                style |= PdfSharp.Drawing.XFontStyleEx.Italic;
            m_font = new PdfSharp.Drawing.XFont(name, size, style);
        }
    }

    /// <summary>
    /// An RGB colour.
    /// </summary>
    public class PDFColor
    {
        internal PdfSharp.Drawing.XColor m_color;

        public PDFColor(int red, int green, int blue)
        {
            m_color = PdfSharp.Drawing.XColor.FromArgb(red, green, blue);
        }
    }
}
