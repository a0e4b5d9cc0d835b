/*
 * Checks a descriptor set built from an array. It keeps its items in the given order, answers
 * membership and position by the items themselves, and supports ICollection copying and
 * enumeration. Construction refuses a null array, a null item or a repeated item.
 */
namespace Generic.Intrinsics.Tests
{
	using System;
	using System.Collections;
	using Agilent.B1500.DataModels;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	using Xunit;

	public class MbrDescriptorSetTests
	{
		private class Descriptor : IDescriptor
		{
		}

		private class Set : MbrDescriptorSet
		{
			public Set(params IDescriptor[] items) : base(items)
			{
			}
		}

		[Fact]
		public void HoldsTheItemsItWasBuiltFrom()
		{
			IDescriptor a = new Descriptor(), b = new Descriptor();
			IDescriptor[] given = { a, b };
			IDescriptorSet set = new Set(given);
			// Replacing given[0] after construction leaves the set unchanged, so the set does not
			// depend on the caller's array.
			given[0] = new Descriptor();

			Assert.Equal(2, set.Count);
			Assert.Same(a, set[0]);
			Assert.Same(b, set[1]);
			Assert.True(set.Contains(b));
			Assert.False(set.Contains(given[0]));
			Assert.Equal(1, set.IndexOf(b));
			Assert.Equal(-1, set.IndexOf(given[0]));
			Assert.Equal(new[] { a, b }, set.ToArray());
			// ToArray returns a new array on each call.
			Assert.NotSame(set.ToArray(), set.ToArray());

			object[] copied = new object[3];
			// CopyTo starts at the given index: with 1, slot 0 stays null and a, b fill slots 1
			// and 2.
			set.CopyTo(copied, 1);
			Assert.Equal(new object[] { null, a, b }, copied);
			ArrayList enumerated = new ArrayList();
			foreach (object item in set)
			{
				enumerated.Add(item);
			}
			Assert.Equal(new object[] { a, b }, enumerated.ToArray());
			// Clone returns the same instance rather than a copy.
			Assert.Same(set, set.Clone());
			Assert.IsAssignableFrom<MarshalByRefObject>(set);
		}

		[Fact]
		public void RefusesBadItemsAndIndexes()
		{
			IDescriptor a = new Descriptor();
			Assert.Throws<ArgumentNullException>(() => new Set((IDescriptor[]) null));
			Assert.Throws<ArgumentException>(() => new Set(a, null));
			// A repeated item fails with ArgumentException, just like a null one.
			Assert.Throws<ArgumentException>(() => new Set(a, new Descriptor(), a));

			IDescriptorSet set = new Set(a);
			// Indexes outside 0 to Count-1 throw ArgumentOutOfRangeException at both ends.
			Assert.Throws<ArgumentOutOfRangeException>(() => set[1]);
			Assert.Throws<ArgumentOutOfRangeException>(() => set[-1]);
		}
	}
}
