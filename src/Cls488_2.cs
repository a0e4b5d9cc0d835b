/*
 * Command whose text is *CLS unless a sealed parameter list is attached; the protected constructor
 * copies another instance's parameters.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	[System.Xml.Serialization.XmlRoot("Cls488_2", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public class Cls488_2 : AsciiCommand
	{

		public Cls488_2()
		{
		}

		protected Cls488_2(Cls488_2 x) : base(x)
		{
		}

		protected override string Mnemonic
		{
			get
			{
				return "*CLS";
			}
		}

	}
}
