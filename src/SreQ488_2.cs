/*
 * Command with mnemonic *SRE?; with no sealed parameter list, its text is the bare mnemonic from
 * the inherited Compose.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("SreQ488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class SreQ488_2 : AsciiCommand
	{

		public SreQ488_2()
		{
		}

		protected SreQ488_2(SreQ488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*SRE?";
			}
		}

	}
}
