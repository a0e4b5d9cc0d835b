/*
 * Checks integral command parameters. The text is the decimal Value while Code reports Encode.
 * Comparison and equality go by Value alone, across both the plain and the marshal-by-reference
 * kinds.
 */
namespace Generic.Intrinsics.Tests
{
	using System;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	using Xunit;

	public class IntegralParameterTests
	{
		/// <summary>
		/// Encodes as the negated value so that Code visibly differs from the printed value; it
		/// derives from MarshalByRefObject.
		/// </summary>
		private class MbrNumber : MbrIntegralAsciiCommandParameter
		{
			private readonly int value;

			public MbrNumber(int value)
			{
				this.value = value;
			}

			protected override int Value
			{
				get
				{
					return value;
				}
			}

			protected override int Encode()
			{
				return -value;
			}
		}

		[Fact]
		public void TextIsValueAndCodeIsEncode()
		{
			Number number = new Number(5, 2);
			Assert.Equal("5", number.ToParameterString());
			Assert.Equal(5, number.IntegralValue);
			Assert.Equal(2, number.Code);

			MbrNumber mbr = new MbrNumber(5);
			Assert.Equal("5", mbr.ToParameterString());
			Assert.Equal(-5, mbr.Code);
			Assert.IsAssignableFrom<MarshalByRefObject>(mbr);
		}

		[Fact]
		public void ComparesByValueAcrossTypes()
		{
			IComparable[] three = { new Number(3), new MbrNumber(3) };
			foreach (IComparable parameter in three)
			{
				// Equal values compare as 0 even when the codes differ (0 against 9) and across
				// types. A null argument sorts below any parameter, and a non-parameter argument
				// throws ArgumentException.
				Assert.Equal(0, parameter.CompareTo(new Number(3, 9)));
				Assert.True(parameter.CompareTo(new MbrNumber(5)) < 0);
				Assert.True(parameter.CompareTo(new Number(1)) > 0);
				Assert.True(parameter.CompareTo(null) > 0);
				Assert.Throws<ArgumentException>(() => parameter.CompareTo("3"));

				Assert.True(parameter.Equals(new MbrNumber(3)));
				Assert.False(parameter.Equals(new Number(4)));
				// Unlike CompareTo, Equals returns false rather than throwing for null or a
				// string.
				Assert.False(parameter.Equals(null));
				Assert.False(parameter.Equals("3"));
			}
		}
	}
}
