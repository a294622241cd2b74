namespace Calranex.Unity.Connection.CUDLI
{
	/// <summary>
	/// The outcome of a database call: whether it worked and, when it did not, the provider's message.
	/// </summary>
	public class DbFetchResult
	{
		public bool Successful { get; }

		public string ErrorDetails { get; }

		public DbFetchResult(bool pSuccessful, string pErrorDetails = "")
		{
			Successful = pSuccessful;
			ErrorDetails = pErrorDetails ?? "";
		}

		public override string ToString()
		{
			return Successful ? "Successful" : "Failed: " + ErrorDetails;
		}
	}
}
