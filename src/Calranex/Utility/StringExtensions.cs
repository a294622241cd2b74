namespace Calranex.Utility
{
	public static class StringExtensions
	{
		/// <summary>
		/// Wraps the value in double quotes when it contains a comma; the CSV export's rule
		/// (embedded quotes and line breaks are left unchanged).
		/// </summary>
		public static string WrapWithQuotesIfContainsComman(this string pValue)
		{
			return pValue.Contains(",") ? "\"" + pValue + "\"" : pValue;
		}
	}
}
