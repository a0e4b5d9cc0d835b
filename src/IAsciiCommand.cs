/*
 * Contract shared by commands: full command text, bare mnemonic, and the attached parameter list.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	public interface IAsciiCommand
	{
		string ToCommandString();

		string PeekMnemonic();
		
		ParameterList GetParameters();
	}
}
