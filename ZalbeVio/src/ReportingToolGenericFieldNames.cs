/*
 * Defines string keys for generic report fields: sequence details such as device, serial number,
 * manufacturer, date, version, operator and comments, and reporting details such as current page,
 * page count and PDF creation.
 */
namespace ZalbeVio
{
	/// <summary>
	/// Summary description for ReportingToolGenericFieldNames.
	/// </summary>
	public class ReportingToolGenericFieldNames
	{

		public const string SEQUENCE_DEVICE_NAME = "sequence_device_tested";
		public const string SEQUENCE_DEVICE_SERIAL = "sequence_serial_number";
		public const string SEQUENCE_MANUFACTURER = "sequence_manufacturer";
		public const string SEQUENCE_DATE = "sequence_date";
		public const string SEQUENCE_VERSION = "sequence_version";
		public const string SEQUENCE_OPERATOR = "sequence_operator";
		public const string SEQUENCE_COMMENT = "sequence_comments";
	    /// <summary>
	    /// Reporting keys begin with report_ and sequence keys with sequence_, so the two groups
	    /// differ by prefix.
	    /// </summary>
	    public const string REPORTING_CURRENT_PAGE		  = "report_current_page";
		public const string REPORTING_PAGE_COUNT		  = "report_page_count";
		public const string REPORTING_PDF_CREATED         = "report_pdf_created";
		public const string REPORTING_PDF_CREATED_LONG    = "report_pdf_created_long";

		public const string X1                            = "";
	}
}
