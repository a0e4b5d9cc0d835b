/*
 * Anything that can render itself as one parameter's command text.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	public interface IAsciiCommandParameter
	{
		string ToParameterString();
	}
}
