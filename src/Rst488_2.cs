/*
 * Command with mnemonic *RST; without a sealed parameter list, ToCommandString returns exactly the
 * mnemonic.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("Rst488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class Rst488_2 : AsciiCommand
	{

		public Rst488_2()
		{
		}

		protected Rst488_2(Rst488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*RST";
			}
		}

	}
}
