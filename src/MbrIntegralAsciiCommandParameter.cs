/*
 * Gives integer parameters the same behaviour as IntegralAsciiCommandParameter, but derives from
 * AutoMarshalByRefObject. Value drives the parameter text, ordering, equality and hash, and Code
 * goes through the overridable Encode.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	using System;
	using Agilent.B1500.InterOpModels;

	[System.Xml.Serialization.XmlRoot("MbrIntegralAsciiCommandParameter", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public abstract class MbrIntegralAsciiCommandParameter : AutoMarshalByRefObject, IIntegralCommandParameter, IAsciiCommandParameter, IComparable
	{
		public int IntegralValue
		{
			get
			{
				return Value;
			}
		}

		public int Code
		{
			get
			{
				return Encode();
			}
		}

		public virtual int CompareTo(Object obj)
		{
			try
			{
				IIntegralCommandParameter integralParameter = (IIntegralCommandParameter) obj;
				// Compares by the difference of values, so 2 against 5 gives -3; any
				// IIntegralCommandParameter can be compared, including the non-marshalled kind,
				// and null counts as smaller.
				return (integralParameter == null ? 1 : IntegralValue - integralParameter.IntegralValue);
			}
			catch (InvalidCastException)
			{
				throw new ArgumentException();
			}
		}

		public override bool Equals(Object obj)
		{
			try
			{
				// Objects that are not IIntegralCommandParameter make CompareTo throw; that is
				// caught here and reported as not equal.
				return CompareTo(obj) == 0;
			}
			catch
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		public string ToParameterString()
		{
			// The text is the decimal form of Value rather than Code, so an overridden Encode
			// leaves the command text unchanged.
			return Value.ToString();
		}

		protected abstract int Value
		{
			get;
		}

		protected virtual int Encode()
		{
			return Value;
		}
	}
}
