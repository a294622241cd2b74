namespace Calranex.Utility
{
	public static class StringExtensions
	{
		/// <summary>
		/// Wraps the value in double quotes when it contains a comma, a quote or a line break,
		/// doubling embedded quotes; the CSV export's rule.
		/// </summary>
		public static string WrapWithQuotesIfContainsComman(this string pValue)
		{
			return pValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + pValue.Replace("\"", "\"\"") + "\"" : pValue;
		}
	}
}
