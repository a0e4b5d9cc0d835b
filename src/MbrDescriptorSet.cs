/*
 * Fixed, read-only set of descriptors derived from AutoMarshalByRefObject. The constructor rejects
 * a null array, null entries and duplicates, then keeps its own copy of the array so that later
 * writes to the caller's array do not reach it. Every member reads from that copy. ToArray hands
 * out a fresh copy, and CopyTo fills a caller-supplied array.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	using System;
	using System.Collections;
	using Agilent.B1500.DataModels;
	using Agilent.B1500.InterOpModels;

	public abstract class MbrDescriptorSet : AutoMarshalByRefObject, IDescriptorSet
	{
		protected MbrDescriptorSet(params IDescriptor[] items)
		{
			ThrowForNullOrDupItem(items);
			this.items = (IDescriptor[]) items.Clone();
		}

		public int Count
		{
			get
			{
				return items.Length;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return items.IsSynchronized;
			}
		}

		public object SyncRoot
		{
			get
			{
				return items.SyncRoot;
			}
		}

		public IDescriptor this[int index]
		{
			get
			{
				try
				{
					return items[index];
				}
				catch (IndexOutOfRangeException)
				{
					// An out-of-range index surfaces as ArgumentOutOfRangeException rather than
					// the array's IndexOutOfRangeException.
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		public object Clone()
		{
			// Returns this same instance rather than a copy; the items array is only written by
			// the constructor.
			return this;
		}

		public bool Contains(IDescriptor item)
		{
			return Array.IndexOf(items, item) >= 0;
		}

		public int IndexOf(IDescriptor item)
		{
			return Array.IndexOf(items, item);
		}

		public IDescriptor[] ToArray()
		{
			IDescriptor[] array = new IDescriptor[items.Length];
			Array.Copy(items, array, array.Length);
			return array;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		public void CopyTo(Array array, int index)
		{
			items.CopyTo(array, index);
		}

		private static void ThrowForNullOrDupItem(IDescriptor[] items)
		{
			if (items == null)
			{
				throw new ArgumentNullException();
			}
			for (int i = 0; i < items.Length; i++)
			{
				// Duplicates are found by searching from i+1 onward with Array.IndexOf, which uses
				// Equals; for {a, b, a} the check at i=0 finds a at index 2 and throws.
				if (items[i] == null || Array.IndexOf(items, items[i], i + 1) >= 0)
				{
					throw new ArgumentException();
				}
			}
		}

		//
		// MEMBER VARIABLES
		//
		private readonly IDescriptor[] items;
	}
}
