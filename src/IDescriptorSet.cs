/*
 * Indexed, cloneable descriptor collection with membership, position lookup and array copy.
 */
namespace Agilent.B1500.DataModels
{
	using System;
	using System.Collections;

	public interface IDescriptorSet : ICollection, ICloneable
	{
		IDescriptor this[int index]
		{
			get;
		}

		bool Contains(IDescriptor item);

		int IndexOf(IDescriptor item);

		IDescriptor[] ToArray();
	}
}
