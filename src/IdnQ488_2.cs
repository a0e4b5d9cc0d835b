/*
 * Command with mnemonic *IDN?; with no sealed parameter list, ToCommandString returns exactly that
 * text, as Compose is not overridden.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("IdnQ488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class IdnQ488_2 : AsciiCommand
	{

		public IdnQ488_2()
		{
		}

		protected IdnQ488_2(IdnQ488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*IDN?";
			}
		}

	}
}
