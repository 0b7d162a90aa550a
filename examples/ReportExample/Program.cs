/*
 * Builds a PDF report from the report.txt template in the executable's folder and writes it to the
 * first argument or to report.pdf. The general fields go in as one block of name=value lines, and
 * one result row goes to the level_test entry. The Program instance is the reporting callback,
 * printing page counts and progress to the console.
 */
namespace ReportExample
{
    using System;
    using System.Data;
    using NorlaRex;
    using ZalbeVio;

    /// <summary>
    /// Builds a report from report.txt, fills its general fields and one result row, and writes
    /// it to the PDF file named by the first argument (report.pdf by default).
    /// </summary>
    class Program : IReportingEventsCallback
    {
        static void Main(string[] args)
        {
            string output = args.Length > 0 ? args[0] : "report.pdf";
            PdfReporting report = new PdfReporting(new Program());
            // The template is looked up beside the executable, so starting the example from
            // another working directory still finds it.
            report.setReportTemplate(AppDomain.CurrentDomain.BaseDirectory, "report.txt");
            // Each field is one name=value line, and the last one needs no trailing newline.
            report.updateGeneralFields(
                ReportingToolGenericFieldNames.SEQUENCE_DEVICE_NAME + "=Amplifier A-100\n" +
                ReportingToolGenericFieldNames.SEQUENCE_DEVICE_SERIAL + "=0815-42\n" +
                ReportingToolGenericFieldNames.SEQUENCE_DATE + "=" + DateTime.Today.ToString("d") + "\n" +
                ReportingToolGenericFieldNames.SEQUENCE_OPERATOR + "=J. Smith\n" +
                ReportingToolGenericFieldNames.SEQUENCE_COMMENT + "=All values within limits.");

            DataTable results = new DataTable("level_test");
            results.Columns.Add("Frequency");
            results.Columns.Add("Level");
            results.Columns.Add("Result");
            DataRow row = results.NewRow();
            row["Frequency"] = "1 kHz";
            row["Level"] = "12.3 dBu";
            row["Result"] = "passed";
            report.updateTestResults("level_test", ref row, false);

            report.createPdfReport(output);
        }

        /// <summary>
        /// Page position events are ignored, as the example shows no preview.
        /// </summary>
        public void currentPageUpdated(PdfReporting sender, int currentPage)
        {
        }

        public void currentPageChanged(PdfReporting sender, int currentPage)
        {
        }

        public void pageCountChanged(PdfReporting sender, int pageCount)
        {
            Console.WriteLine("pages: " + pageCount);
        }

        public void progressState(string title, int actual, int max, string messages)
        {
            Console.WriteLine(title + " " + actual + "/" + max + ": " + messages);
        }
    }
}
