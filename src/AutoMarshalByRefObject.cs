namespace Agilent.B1500.InterOpModels
{
	using System;

	/// <summary>
	/// Base of the "Mbr" classes, which are handed across application-domain boundaries by reference.
	/// </summary>
	public abstract class AutoMarshalByRefObject : MarshalByRefObject
	{
	}
}
