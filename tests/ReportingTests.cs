/*
 * Tests the PDF reporting end to end. Each test writes a template to a temporary folder and loads
 * it into a PdfReporting whose host is a ReportHost that records the callbacks. The tests then
 * check page counts, bookmarks, progress, field values, token replacement, inserted entries and
 * error messages, partly through private fields reached with Private. PDFsharp reads the written
 * files back to count pages and bookmarks.
 */
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorlaRex;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using ZalbeVio;

namespace Tests
{
    /// <summary>
    /// Records what the reporting tells its host.
    /// </summary>
    class ReportHost : IReportingEventsCallback, IMessageHandler
    {
        /// <summary>
        /// These hold the last values reported; both page events set currentPage, which is
        /// one-based.
        /// </summary>
        public int pageCount;
        public int currentPage;
        public ArrayList progress = new ArrayList();
        public ArrayList messages = new ArrayList();

        public void currentPageUpdated(PdfReporting sender, int page) { currentPage = page; }
        public void currentPageChanged(PdfReporting sender, int page) { currentPage = page; }
        public void pageCountChanged(PdfReporting sender, int count) { pageCount = count; }
        public void progressState(string title, int actual, int max, string message) { progress.Add(actual + "/" + max); }
        public void createMessage(string text) { messages.Add(text); }
    }

    public class ReportingTests
    {
        /// <summary>
        /// Each call uses a new temporary folder, so templates from earlier loads do not interfere;
        /// a reused host holds the values of its latest load.
        /// </summary>
        static PdfReporting load(ReportHost host, params string[] lines)
        {
            string folder = TempFolder.create();
            File.WriteAllLines(Path.Combine(folder, "report.txt"), lines);
            PdfReporting report = new PdfReporting(host);
            report.setReportTemplate(folder, "report.txt");
            return report;
        }

        /// <summary>
        /// Takes column names and values in alternation: row("t", "a", "b") gives table t with
        /// column a holding b. The row is never added to its table.
        /// </summary>
        static DataRow row(string table, params string[] columnsAndValues)
        {
            DataTable data = new DataTable(table);
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                data.Columns.Add(columnsAndValues[i]);
            DataRow result = data.NewRow();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                result[i / 2] = columnsAndValues[i + 1];
            return result;
        }

        /// <summary>
        /// Gives the attribute of each top-level body item in order; items that belong to no test,
        /// such as groups and comments, are expected to give null.
        /// </summary>
        static string[] bodyAttributes(PdfReporting report)
        {
            return ((ArrayList)Private.field(report, "m_reportingItems")).Cast<PdfReportingItemBasic>()
                .Select(item => item.getItemAttributes()).ToArray();
        }

        [Fact]
        public void TemplateAndResultsBecomeAPdfWithPagesAndNestedBookmarks()
        {
            ReportHost host = new ReportHost();
            PdfReporting report = load(host,
                "pageheader;%sequence_device_tested%;Report;%report_pdf_created%",
                "pagefooter;;Page %report_current_page% of %report_page_count%;",
                "reportheader;comments;18;center;Test report",
                "section;1;Levels",
                "table;level_test;Level at 1 kHz",
                "section;2;Details",
                "section;3;Fine details",
                "spacing;600",
                "section;1;Remarks");
            report.updateGeneralFields(ReportingToolGenericFieldNames.SEQUENCE_DEVICE_NAME + "=A-100");
            DataRow result = row("level_test", "Level", "12 dBu");
            report.updateTestResults("level_test", ref result, true);
            string file = Path.Combine(TempFolder.create(), "report.pdf");
            // /bin/true acts as a previewer that exits at once; the test checks it is started with
            // the file path in quotes.
            report.setPdfPreviewer("/bin/true");

            report.createPdfReport(file);

            Process previewer = (Process)Private.field(report, "m_currentPdfPreviewInstance");
            Assert.Equal("/bin/true", previewer.StartInfo.FileName);
            Assert.Equal("\"" + file + "\"", previewer.StartInfo.Arguments);
            PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import);
            Assert.Equal(2, pdf.PageCount);
            // Level 1 sections are top-level bookmarks, a level 2 section nests under the
            // preceding level 1, and level 3 nests under level 2.
            Assert.Equal(new[] { "Levels", "Remarks" }, pdf.Outlines.Select(o => o.Title).ToArray());
            PdfOutline details = pdf.Outlines[0].Outlines[0];
            Assert.Equal("Details", details.Title);
            Assert.Equal("Fine details", details.Outlines[0].Title);
            // Progress counts from 0 up to the page count, here 0/2, 1/2, 2/2.
            Assert.Equal(new object[] { "0/2", "1/2", "2/2" }, host.progress.ToArray());
            Assert.Equal("A-100", report.getReportingProperty(ReportingToolGenericFieldNames.SEQUENCE_DEVICE_NAME));
        }

        [Fact]
        public void PreviewPagesAndZoomsWithItsCallbacks()
        {
            ReportHost host = new ReportHost();
            // Each 700-point spacing needs a page of its own, since two of them exceed the 762
            // points a page body holds.
            PdfReporting report = load(host, "spacing;700", "spacing;700", "spacing;700");
            Panel panel = new Panel();
            panel.Size = new System.Drawing.Size(400, 300);
            report.setPreviewPanel(panel);
            PictureBox page = panel.Controls.OfType<PictureBox>().Single();
            Assert.Equal(3, host.pageCount);
            Assert.Equal(1, host.currentPage);

            report.showNextPage();
            Assert.Equal(2, host.currentPage);
            report.showLastPage();
            Assert.Equal(3, host.currentPage);
            report.showNextPage();
            Assert.Equal(3, host.currentPage);
            // showPage takes a zero-based index, while the callbacks report one-based page
            // numbers.
            report.showPage(0);
            Assert.Equal(1, host.currentPage);

            // The picture width is the 595-point A4 width times the zoom: 595 x 0.5 = 297.5, shown
            // as 297.
            report.setZoom(50);
            Assert.Equal(297, page.Width);
            // Zoom is clamped to 400 percent, so 1000 gives 595 x 4 = 2380.
            report.setZoom(1000);
            Assert.Equal(400, report.getZoom());
            Assert.Equal(2380, page.Width);
            panel.Dispose();
        }

        [Fact]
        public void BodyIsPaginatedBetweenHeaderAndFooterAndATallItemGetsItsOwnPage()
        {
            ReportHost host = new ReportHost();
            // A4 less its margins leaves 762 points; a page header and footer take 20 each.
            load(host, "spacing;381", "spacing;381");
            Assert.Equal(1, host.pageCount);
            // 381 + 382 = 763 is one point over, so the second item moves to a new page.
            load(host, "spacing;381", "spacing;382");
            Assert.Equal(2, host.pageCount);
            // With a page header and footer the body keeps 762 - 40 = 722 points: 361 + 361 fits,
            // but 361 + 362 does not.
            load(host, "pageheader;a;b;c", "pagefooter;a;b;c", "spacing;361", "spacing;361");
            Assert.Equal(1, host.pageCount);
            load(host, "pageheader;a;b;c", "pagefooter;a;b;c", "spacing;361", "spacing;362");
            Assert.Equal(2, host.pageCount);
            // The report header's 100 points leave room for only one 381 on the first page (481).
            // The next item goes to page 2, where two fit exactly, so the report header counts on
            // the first page only.
            load(host, "reportheader;spacing;100", "spacing;381", "spacing;381", "spacing;381");
            Assert.Equal(2, host.pageCount);
            // The 2000-point item is taller than any page and takes a page of its own, so the next
            // item starts a new one.
            load(host, "spacing;2000", "spacing;10");
            Assert.Equal(2, host.pageCount);
            // Groups are kept together: 500 + 400 overflows, so the first group moves to page 2,
            // and the second group's 400 would make 800 there, so it takes page 3.
            load(host, "spacing;500", "group", "spacing;200", "spacing;200", "endgroup", "group", "spacing;200", "spacing;200", "endgroup");
            Assert.Equal(3, host.pageCount);
        }

        [Fact]
        public void TemplateFieldsTakeRowValuesWithInvariantNumbersAndTheCheckedRule()
        {
            string folder = TempFolder.create();
            using (Bitmap form = new Bitmap(200, 100))
                form.Save(Path.Combine(folder, "form.png"), ImageFormat.Png);
            File.WriteAllLines(Path.Combine(folder, "report.txt"), new[] {
                "template;t;form.png;1.5;level,textfield,10,10,80,15;ok,checkbox,100,10,10,10;off,radio,120,10,10,10;unset,left,0,0,5,5" });
            PdfReporting report = new PdfReporting(new ReportHost());
            report.setReportTemplate(folder, "report.txt");
            DataTable data = new DataTable("t");
            data.Columns.Add("level", typeof(double));
            data.Columns.Add("ok");
            data.Columns.Add("off");
            DataRow result = data.NewRow();
            result["level"] = 1.5;
            result["ok"] = "Yes";
            result["off"] = "0";
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The row is taken under German culture, where 1.5 would print as 1,5, but the field
            // must still read 1.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                report.updateTestResults("t", ref result, false);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            PdfReportingItemTemplate template = (PdfReportingItemTemplate)((ArrayList)Private.field(report, "m_reportingItems"))[0];
            // The unset field has no matching column, so it stays empty.
            Assert.Equal(new[] { "1.5", "Yes", "0", "" }, (string[])Private.field(template, "m_fieldValues"));
            // The checked rule as expected here: 1.5 and Yes count as checked, while 0 and the
            // empty value do not.
            Assert.Equal(new object[] { true, true, false, false }, Enumerable.Range(0, 4).Select(i => Private.call(template, "isChecked", i)).ToArray());
            // The 100-pixel-high form at scale 1.5 is 150 points, plus 6 twice.
            Assert.Equal(150 + 6 + 6, template.getHeight());
            report.createPdfReport(Path.Combine(folder, "report.pdf"));
            Assert.Equal(1, PdfReader.Open(Path.Combine(folder, "report.pdf"), PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void TokensAreTheGeneralFieldsAndThePageFields()
        {
            PdfReporting report = load(new ReportHost(), "spacing;700", "spacing;700");
            // Keys and values are trimmed around '=', and a line without '=' sets nothing.
            report.updateGeneralFields("operator=J. Smith\nsequence_date = 2026-12-13\nno separator");

            // %report_page_count% gives 2 for the two 700-point spacings, and an unknown token is
            // left as written.
            Assert.Equal("J. Smith on 2026-12-13, 2 pages, %unknown%",
                report.replaceTokens("%operator% on %sequence_date%, %report_page_count% pages, %unknown%"));
            Assert.Null(report.getReportingProperty("no separator"));
        }

        [Fact]
        public void EntriesAreInsertedAfterTheirTestAndRemovedWithIt()
        {
            PdfReporting report = load(new ReportHost(),
                "table;first;First", "group", "table;second;Second", "endgroup", "comments;10;left;end");
            DataRow result = row("second", "Level", "1");

            // Each entry goes after its test and after earlier entries of that test, with the
            // second argument plus # and a number counting every insertion on this report (1 to 4
            // here) as its attribute. An entry for a test inside a group lands after that group at
            // the top level, and one for an unknown test goes to the end.
            report.insertTestResults("second", "second", ref result, false);
            report.insertTestResults("second", "second", ref result, false);
            report.insertTestResults("first", "first", ref result, false);
            report.insertTestResults("unknown", "second", ref result, false);
            Assert.Equal(new[] { "first", "first#3", null, "second#1", "second#2", null, "second#4" }, bodyAttributes(report));

            // Removal takes every entry of the test and also the template's own table inside the
            // group, which leaves the group empty.
            report.removeTestResults("second");
            Assert.Equal(new[] { "first", "first#3", null, null }, bodyAttributes(report));
            PdfReportingItemGroup group = (PdfReportingItemGroup)((ArrayList)Private.field(report, "m_reportingItems"))[2];
            Assert.Empty(group.getItems());
        }

        [Fact]
        public void MissingFilesAndUnreadableLinesAreToldAndTheRestStillWorks()
        {
            ReportHost host = new ReportHost();
            // Template messages go through a static handler, which is reset in finally.
            PdfReportingTemplate.setMessageHandler(host);
            try
            {
                PdfReporting missing = new PdfReporting(host);
                missing.setReportTemplate(TempFolder.create(), "none.txt");
                // The first four lines are unreadable: a level 7 section, a missing image, an
                // unknown keyword and a non-numeric spacing. The valid last line still loads.
                PdfReporting report = load(host, "section;7;Too deep", "image;none.png;1;Caption", "bogus;1", "spacing;x",
                    "section;1;Kept");
                DataRow result = row("t", "a", "b");
                report.insertTestResults("t", "t", ref result, false);
                string file = Path.Combine(TempFolder.create(), "report.pdf");
                report.setPdfPreviewer("/nonexistent/viewer");
                report.createPdfReport(file);

                // Seven messages: the missing template, one for each of the four bad lines in
                // order, the insertion for test t, which the template lacks, and the previewer
                // that could not start.
                Assert.Equal(7, host.messages.Count);
                Assert.Contains("none.txt", (string)host.messages[0]);
                Assert.Contains("none.png", (string)host.messages[2]);
                Assert.Contains("t", (string)host.messages[5]);
                Assert.Contains("previewer /nonexistent/viewer", (string)host.messages[6]);
                // Only the level 1 section survives as a bookmark.
                Assert.Equal("Kept", PdfReader.Open(file, PdfDocumentOpenMode.Import).Outlines.Single().Title);
            }
            finally
            {
                PdfReportingTemplate.setMessageHandler(null);
            }
        }
    }
}
