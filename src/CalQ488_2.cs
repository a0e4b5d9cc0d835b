/*
 * Command with mnemonic *CAL? and no Compose override, so without a sealed parameter list its text
 * is exactly the mnemonic.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("CalQ488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class CalQ488_2 : AsciiCommand
	{

		public CalQ488_2()
		{
		}

		protected CalQ488_2(CalQ488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*CAL?";
			}
		}
	}
}
