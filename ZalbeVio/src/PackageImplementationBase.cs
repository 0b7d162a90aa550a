/*
 * Base class state for package implementations: string keys naming sequence and package data, plus
 * protected menu entries, a DataSet, a table container, the package directory, a reporting tool,
 * the test run id, and a property collection created fresh for each instance.
 */
using System.Collections;
using System.Data;

namespace ZalbeVio
{
	/// <summary>
	/// Summary description for PackageImplementationBase.
	/// </summary>
	public class PackageImplementationBase
	{	

        public const string CURRENT_SEQUNECE_DATA = "testrun_table_of_contents";
        public const string NEW_SEQUNECE_DATA     = "testrun_additional_data";
        public const string PACKAGE_ENTRY_DATA    = "package_entry_node";
        public const string ADDITIONAL_TABLE_LIST = "tables_with_default_values";

        protected menuEntry[] m_entries;
        protected DataSet m_data;
        protected Hashtable m_tableContainer;
        protected string m_packageDir;
        protected IReportingTool m_reporting;
        protected string m_testRunID;
        protected FentetiaSDKPropertyCollection m_packageProperties = new FentetiaSDKPropertyCollection();

	}
}
