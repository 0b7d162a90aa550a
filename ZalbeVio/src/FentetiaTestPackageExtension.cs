namespace ZalbeVio
{
	/// <summary>
	/// Summary description for FentetiaTestPackageExtension.
	/// </summary>
    public class FentetiaTestPackageExtension
	{
        public const string NEEDS_DATACHANGE_EXECUTION = "package_datachange_done";

	}
}
