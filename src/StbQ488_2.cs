/*
 * Command with mnemonic *STB?; it holds no state beyond the inherited parameter list, which the
 * protected constructor clones.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("StbQ488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class StbQ488_2 : AsciiCommand
	{

		public StbQ488_2()
		{
		}

		protected StbQ488_2(StbQ488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*STB?";
			}
		}

	}
}
