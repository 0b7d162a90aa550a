/*
 * Declares a report generator contract: template and preview setup, test results keyed by
 * identifier, item and property access, and PDF output.
 */
using System.Data;
using System.Windows.Forms;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for IReportingTool.
	/// </summary>
	public interface IReportingTool
	{
		void setReportTemplate(string reportBasePath, string filename);
		void setPreviewPanel(Panel contentPanel);
		/// <summary>
		/// Passed by ref, so an implementation may replace the caller's DataRow reference itself.
		/// </summary>
		void updateTestResults(string testIdentifier, ref DataRow data, bool doUpdateEvents);
		void insertTestResults(string insertionIdentifier, string testIdentifier, ref DataRow data, bool doUpdateEvents);
		void removeTestResults(string testIdentifier);
		void clearReport();
		void addItem(string newItemDescription);
		string getReportingProperty(string propertyName);
		void createPdfReport(string reportFilename);
	}
}
