/*
 * Exercises AsciiQueryResponse's protected static helpers through a subclass that republishes
 * them: describing an unexpected reply, and joining reply fields with a comma or a chosen
 * separator.
 */
namespace Generic.Intrinsics.Tests
{
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	using Xunit;

	public class AsciiQueryResponseTests
	{
		private class Reply : AsciiQueryResponse
		{
			public static string Describe(IAsciiCommand query, char separator, string[] response)
			{
				return DescribeUnexpectation(query, separator, response);
			}

			public static string Join(string[] response)
			{
				return Concatenate(response);
			}

			public static string Join(char separator, string[] response)
			{
				return Rebuild(separator, response);
			}
		}

		[Fact]
		public void DescribesAnUnexpectedReply()
		{
			string[] reply = { "A", "B" };
			// The query's command text follows "for". Without a query that phrase is dropped, and
			// a null reply leaves an empty tail after the colon.
			Assert.Equal("Unexpected response for *IDN?: A,B", Reply.Describe(new IdnQ488_2(), ',', reply));
			Assert.Equal("Unexpected response: A,B", Reply.Describe(null, ',', reply));
			Assert.Equal("Unexpected response: ", Reply.Describe(null, ',', null));
		}

		[Fact]
		public void RebuildsAReply()
		{
			string[] reply = { "A", "B", "C" };
			Assert.Equal("A,B,C", Reply.Join(reply));
			Assert.Equal("A;B;C", Reply.Join(';', reply));
			// A null or empty field array yields an empty string rather than an exception.
			Assert.Equal("", Reply.Join(';', null));
			Assert.Equal("", Reply.Join(new string[0]));
		}
	}
}
