/*
 * Command with mnemonic *OPC?; without a sealed parameter list its text is exactly that, since
 * Compose is inherited unchanged.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("OpcQ488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class OpcQ488_2 : AsciiCommand
	{

		public OpcQ488_2()
		{
		}

		protected OpcQ488_2(OpcQ488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*OPC?";
			}
		}

	}
}
