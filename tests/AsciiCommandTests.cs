/*
 * Checks how command objects turn into text. Each common command prints its mnemonic alone. A
 * sealed parameter list supplies values that replace what Compose produces. Assemble joins values
 * after the mnemonic with commas, putting a space after the mnemonic only for padded commands.
 * Each common command comes back from XmlSerializer with the same type and text. The nested Plain
 * and Padded subclasses share the mnemonic "MN", compose the values 1 and 2, and expose both
 * Assemble forms so the two can be compared.
 */
namespace Generic.Intrinsics.Tests
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	using Xunit;

	public class AsciiCommandTests
	{
		/// <summary>
		/// Expected XML namespace of every serialized command's root element.
		/// </summary>
		private const string Namespace = "Agilent.B1500.Instrumentation.Models.Generic.Intrinsics";

		/// <summary>
		/// Parallel to Mnemonics: Mnemonics[i] is the expected text of Common[i], so the two arrays
		/// must stay in the same order and length.
		/// </summary>
		private static readonly AsciiCommand[] Common =
		{
			new CalQ488_2(), new Cls488_2(), new Ese488_2(), new IdnQ488_2(), new LrnQ488_2(), new OpcQ488_2(),
			new Rst488_2(), new Sre488_2(), new SreQ488_2(), new StbQ488_2(), new TstQ488_2()
		};

		private static readonly string[] Mnemonics =
		{
			"*CAL?", "*CLS", "*ESE", "*IDN?", "*LRN?", "*OPC?", "*RST", "*SRE", "*SRE?", "*STB?", "*TST?"
		};

		/// <summary>
		/// The constructor taking a list makes that list the command's own: GetParameters then
		/// returns that same instance.
		/// </summary>
		private class Plain : AsciiCommand
		{
			public Plain()
			{
			}

			public Plain(ParameterList parameters) : base(parameters)
			{
			}

			protected override string Mnemonic
			{
				get
				{
					return "MN";
				}
			}

			protected override string Compose()
			{
				// This text is used only while the command's parameters are unsealed; a sealed
				// list replaces it.
				return Assemble(new Number(1), new Number(2));
			}

			public string First()
			{
				// Passing the first value apart from the rest must give the same text as passing
				// all values together.
				return Assemble(new Number(1), new IAsciiCommandParameter[] { new Number(2) });
			}
		}

		/// <summary>
		/// Differs from Plain only in its base class, which adds a space between mnemonic and
		/// values ("MN 1,2") but none when there are no values ("MN").
		/// </summary>
		private class Padded : PaddedAsciiCommand
		{
			protected override string Mnemonic
			{
				get
				{
					return "MN";
				}
			}

			protected override string Compose()
			{
				return Assemble(new Number(1), new Number(2));
			}

			public string First()
			{
				return Assemble(new Number(1), new IAsciiCommandParameter[] { new Number(2) });
			}

			public string None()
			{
				return Assemble();
			}
		}

		[Fact]
		public void CommonCommandsGiveTheirMnemonic()
		{
			for (int i = 0; i < Common.Length; i++)
			{
				Assert.Equal(Mnemonics[i], Common[i].ToCommandString());
				Assert.Equal(Mnemonics[i], Common[i].ToString());
				// For these parameterless commands, ToCommandString, ToString and PeekMnemonic all
				// give the same text.
				Assert.Equal(Mnemonics[i], Common[i].PeekMnemonic());
			}
		}

		[Fact]
		public void SealedParametersGiveTheCommandItsValues()
		{
			Ese488_2 ese = new Ese488_2();
			ParameterList parameters = ese.GetParameters();
			// GetParameters returns the same list on every call, so values added to it reach the
			// command.
			Assert.Same(parameters, ese.GetParameters());
			parameters.Add("32");
			// Added but unsealed values are ignored; after Seal the value follows the mnemonic
			// directly with no separator, giving "*ESE32".
			Assert.Equal("*ESE", ese.ToCommandString());
			parameters.Seal();
			Assert.Equal("*ESE32", ese.ToCommandString());

			VoidParameterList given = new VoidParameterList();
			Plain plain = new Plain(given);
			Assert.Same(given, plain.GetParameters());
			Assert.Equal("MN1,2", plain.ToCommandString());
			// The command still prints Compose's "MN1,2" while its list is unsealed, even though
			// reading that list's text directly throws.
			Assert.Throws<InvalidOperationException>(() => given.ToParameterString());
			given.Add("7");
			given.Seal();
			// Once sealed, the list's "7" replaces Compose's "1,2" entirely.
			Assert.Equal("MN7", plain.ToCommandString());
		}

		[Fact]
		public void AssembleJoinsValuesAfterTheMnemonic()
		{
			Plain plain = new Plain();
			Assert.Equal("MN1,2", plain.ToCommandString());
			Assert.Equal("MN1,2", plain.First());

			Padded padded = new Padded();
			Assert.Equal("MN 1,2", padded.ToCommandString());
			Assert.Equal("MN 1,2", padded.First());
			Assert.Equal("MN", padded.None());
		}

		[Fact]
		public void CommandsGoThroughXmlAndBack()
		{
			foreach (AsciiCommand command in Common)
			{
				// A serializer is built for each concrete type. The root element must carry the
				// class name and Namespace, and the object read back must print the same command
				// text.
				XmlSerializer serializer = new XmlSerializer(command.GetType());
				StringWriter writer = new StringWriter();
				serializer.Serialize(writer, command);

				XmlDocument document = new XmlDocument();
				document.LoadXml(writer.ToString());
				Assert.Equal(command.GetType().Name, document.DocumentElement.LocalName);
				Assert.Equal(Namespace, document.DocumentElement.NamespaceURI);

				AsciiCommand read = (AsciiCommand) serializer.Deserialize(new StringReader(writer.ToString()));
				Assert.IsType(command.GetType(), read);
				Assert.Equal(command.ToCommandString(), read.ToCommandString());
			}
		}
	}
}
