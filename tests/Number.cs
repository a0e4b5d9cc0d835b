namespace Generic.Intrinsics.Tests
{
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	/// A caller's integral parameter whose Encode gives a code apart from its value.
	/// </summary>
	public class Number : IntegralAsciiCommandParameter
	{
		private readonly int value;
		private readonly int code;

		public Number(int value, int code = 0)
		{
			this.value = value;
			this.code = code;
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
			return code;
		}
	}
}
