/*
 * Checks ParameterList. Each value must match the type of the next slot and pass Verify. Values
 * are joined with commas, and reals keep a period whatever the current culture. Sealing fixes the
 * list; Clear empties it without unsealing it. Typed declares integer, string and real slots and
 * can refuse sealing. VoidParameterList accepts only strings and clones its values.
 */
namespace Generic.Intrinsics.Tests
{
	using System;
	using System.Globalization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	using Xunit;

	public class ParameterListTests
	{
		/// <summary>
		/// A caller's list: an integer, a string and a real; it refuses the string "bad" and, when
		/// asked to, refuses to be sealed.
		/// </summary>
		private class Typed : ParameterList
		{
			/// <summary>
			/// When true, OnSealing throws, which shows that a failed Seal leaves the list
			/// unsealed.
			/// </summary>
			public bool RefuseSealing;

			public override object Clone()
			{
				return new Typed();
			}

			protected override ParameterType GetType(int ordinal)
			{
				// Slot types by position: 0 is an integer, 1 a string and 2 a real.
				return new[] { ParameterType.IntergerType, ParameterType.StringType, ParameterType.RealType }[ordinal];
			}

			/// <summary>
			/// Receives the value's text and its slot ordinal; throwing here rejects the value, and
			/// the next slot stays where it was.
			/// </summary>
			protected override void Verify(string value, int ordinal)
			{
				if (value == "bad")
				{
					throw new ArgumentOutOfRangeException();
				}
			}

			protected override void OnSealing()
			{
				if (RefuseSealing)
				{
					throw new InvalidOperationException();
				}
			}
		}

		[Fact]
		public void ValuesGoInSlotOrderAndAreJoinedWithCommas()
		{
			Typed list = new Typed();
			Assert.Equal(ParameterList.ParameterType.IntergerType, list.NextType);
			// A string or a double where an integer is due throws ArgumentException.
			Assert.Throws<ArgumentException>(() => list.Add("A"));
			Assert.Throws<ArgumentException>(() => list.Add(1.0));
			list.Add(1);
			Assert.Equal(ParameterList.ParameterType.StringType, list.NextType);
			Assert.Throws<ArgumentException>(() => list.Add(1));
			Assert.Throws<ArgumentNullException>(() => list.Add((string) null));
			Assert.Throws<ArgumentOutOfRangeException>(() => list.Add("bad"));
			Assert.Equal(ParameterList.ParameterType.StringType, list.NextType);
			list.Add("A");
			list.Add(2.5);
			list.Seal();
			CultureInfo culture = CultureInfo.CurrentCulture;
			try
			{
				// Under de-DE, 2.5 would normally print as "2,5"; the list text stays "1,A,2.5",
				// so reals are formatted apart from the current culture.
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				Assert.Equal("1,A,2.5", list.ToParameterString());
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void SealingAndClearing()
		{
			Typed list = new Typed();
			list.RefuseSealing = true;
			Assert.Throws<InvalidOperationException>(() => list.Seal());
			Assert.False(list.Sealed);

			list.RefuseSealing = false;
			list.Add(1);
			list.Seal();
			// Clear removes the values and restarts at slot 0 but leaves the list sealed, so its
			// text becomes empty.
			list.Clear();
			Assert.True(list.Sealed);
			Assert.Equal("", list.ToParameterString());
			Assert.Equal(ParameterList.ParameterType.IntergerType, list.NextType);
		}

		[Fact]
		public void VoidListTakesStringsOnlyAndClonesItsValues()
		{
			VoidParameterList list = new VoidParameterList();
			Assert.Throws<ArgumentException>(() => list.Add(1));
			Assert.Throws<ArgumentException>(() => list.Add(1.0));
			list.Add("A");
			list.Seal();
			Assert.Equal("A", list.ToParameterString());

			// The clone is a separate, sealed VoidParameterList with the same values; clearing it
			// leaves the original's text intact.
			ParameterList copy = (ParameterList) list.Clone();
			Assert.IsType<VoidParameterList>(copy);
			Assert.NotSame(list, copy);
			Assert.True(copy.Sealed);
			Assert.Equal("A", copy.ToParameterString());
			copy.Clear();
			Assert.Equal("A", list.ToParameterString());
		}
	}
}
