/*
 * Command with mnemonic *SRE; any values must come through a sealed parameter list, appended
 * directly after the mnemonic.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("Sre488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class Sre488_2 : AsciiCommand
	{

		public Sre488_2()
		{
		}

		protected Sre488_2(Sre488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*SRE";
			}
		}

	}
}
