/*
 * Command with mnemonic *LRN?; it holds no state beyond the inherited parameter list, which the
 * protected constructor clones.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("LrnQ488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class LrnQ488_2 : AsciiCommand
	{

		public LrnQ488_2()
		{
		}

		protected LrnQ488_2(LrnQ488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*LRN?";
			}
		}
	}
}
