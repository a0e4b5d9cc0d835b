/*
 * Command base whose parameter-taking Assemble overloads insert one space between the mnemonic and
 * the parameters, so a subclass's Compose gives "AB 1,2" instead of "AB1,2".
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("PaddedAsciiCommand", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public abstract class PaddedAsciiCommand : AsciiCommand
	{
		private const string pad = " ";

		protected PaddedAsciiCommand() : base()
		{
		}

		public PaddedAsciiCommand(ParameterList parameters) : base(parameters)
		{
		}

		protected PaddedAsciiCommand(PaddedAsciiCommand x) : base(x)
		{
		}

		/// <summary>
		/// Hides the base overloads with new, so only calls resolved against this type pick up the
		/// pad; ComposeFromParameters still adds none.
		/// </summary>
		new protected string Assemble(params IAsciiCommandParameter[] parameters)
		{
			return Assemble(pad, parameters);
		}

		new protected string Assemble(IAsciiCommandParameter parameter, IAsciiCommandParameter[] parameters)
		{
			return Assemble(pad, parameter, parameters);
		}
	}
}
