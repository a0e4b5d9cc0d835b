/*
 * Command with mnemonic *TST?; without a sealed parameter list, ToCommandString returns exactly
 * that text.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("TstQ488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class TstQ488_2 : AsciiCommand
	{

		public TstQ488_2()
		{
		}

		protected TstQ488_2(TstQ488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*TST?";
			}
		}

	}
}
