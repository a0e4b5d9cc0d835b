namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	using System;

	public class VoidParameterList : ParameterList
	{
		public VoidParameterList() : base()
		{
		}

		protected VoidParameterList(VoidParameterList x) : base(x)
		{
		}

		/// <summary>
		/// Every slot is VoidType: Add(int) and Add(double) throw, but Add(string) accepts a
		/// VoidType slot.
		/// </summary>
		override protected ParameterType GetType(int ordinal)
		{
			return ParameterType.VoidType;
		}

		override public Object Clone()
		{
			return new VoidParameterList(this);
		}
	}
}
