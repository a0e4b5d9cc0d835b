/*
 * Command with mnemonic *ESE; any values must come through a sealed parameter list, appended
 * directly after the mnemonic.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("Ese488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class Ese488_2 : AsciiCommand
	{

		public Ese488_2()
		{
		}

		protected Ese488_2(Ese488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*ESE";
			}
		}

	}
}
