/*
 * Gives response classes helpers that rejoin a split instrument reply into one string, using
 * commas or a chosen separator. They also build an error message that names the query's mnemonic
 * and then repeats the rejoined reply.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	using System.Text;

	public abstract class AsciiQueryResponse
	{
		public const char CsvSeparator = ',';

		public const char SsvSeparator = ';';

		protected static string Concatenate(string[] response)
		{
			return Rebuild(new StringBuilder(), CsvSeparator, response).ToString();
		}

		protected static string Rebuild(char separator, string[] response)
		{
			return Rebuild(new StringBuilder(), separator, response).ToString();
		}

		/// <summary>
		/// Example: mnemonic "*IDN?", separator ',' and response {"a","b"} give "Unexpected
		/// response for *IDN?: a,b"; a null query drops the " for ..." part.
		/// </summary>
		protected static string DescribeUnexpectation(IAsciiCommand query, char separator, string[] response)
		{
			StringBuilder b = new StringBuilder("Unexpected response");
			if (query != null)
			{
				b.Append(" for ");
				b.Append(query.PeekMnemonic());
			}
			b.Append(": ");
			return Rebuild(b, separator, response).ToString();
		}

		private static StringBuilder Rebuild(StringBuilder rebuilt, char separator, string[] response)
		{
			// A null or empty response appends nothing, so callers get an empty string or only the
			// message prefix.
			if (response == null || response.Length == 0)
			{
				return rebuilt;
			}

			rebuilt.Append(response[0]);
			for (int i = 1; i < response.Length; i++)
			{
				rebuilt.Append(separator).Append(response[i]);
			}

			return rebuilt;
		}

		protected AsciiQueryResponse()
		{
		}
	}
}
