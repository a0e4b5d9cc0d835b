/*
 * Exposes an integral parameter's numeric value and its separately encoded code.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	public interface IIntegralCommandParameter
	{
		int IntegralValue
		{
			get;
		}

		int Code
		{
			get;
		}
	}
}
