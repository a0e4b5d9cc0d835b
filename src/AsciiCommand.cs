/*
 * Builds the text of an instrument command from a mnemonic that each subclass supplies, plus
 * optional parameters. ToCommandString takes one of two paths. When the attached ParameterList has
 * been sealed, the mnemonic is followed directly by that list's comma-joined values. Otherwise the
 * virtual Compose runs, which by default gives the bare mnemonic; subclasses that format typed
 * parameters call the Assemble overloads from an overridden Compose. The parameter list is shared
 * state: GetParameters creates it on first use, callers fill and seal it, and only then does
 * ToCommandString switch to it.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	using System;
	using System.Xml.Serialization;

	[XmlRootAttribute("AsciiCommand", Namespace="Agilent.B1500.Instrumentation.Models.Generic.Intrinsics")]
	public abstract class AsciiCommand : IAsciiCommand
	{
		public const char CommandSeparator = ';';

		public const char ParameterSeparator = ',';

		// Empty constructor for XmlSerializer
		public AsciiCommand()
		{
			this.parameters = null;
		}

		// Constructing without copy
		public AsciiCommand(ParameterList parameters)
		{
			this.parameters = parameters;
		}

		// Constructing with copy using Clone()
		protected AsciiCommand(AsciiCommand x)
		{
			// A null list stays null; otherwise the copy gets its own Clone instead of sharing the
			// source command's reference.
			this.parameters = x.parameters == null ? null: (ParameterList)x.parameters.Clone();
		}

		public override string ToString()
		{
			return Compose();
		}

		public string ToCommandString()
		{
			// An unsealed list is ignored here, because ParameterList.ToParameterString throws
			// InvalidOperationException until Seal has been called.
			if (parameters != null && parameters.Sealed)
			{
				return ComposeFromParameters();
			}

			return Compose();
		}

		public string PeekMnemonic()
		{
			return Mnemonic;
		}

		public ParameterList GetParameters()
		{
			if (parameters != null)
			{
				return parameters;
			}
			// Attaches an empty VoidParameterList on first call and keeps it, so later calls
			// return the same instance.
			return parameters = new VoidParameterList();
		}

		//
		// PROTECTED
		//
		protected abstract string Mnemonic
		{

			get;
		}

		protected virtual string Compose()
		{
			return Assemble();
		}

		protected string Assemble(params IAsciiCommandParameter[] parameters)
		{
			return Assemble(string.Empty, parameters);
		}

		// Assemble the term with parameters given.
		// returns
		//		(string) command
		protected string Assemble(string pad, params IAsciiCommandParameter[] parameters)
		{
			string command = Mnemonic;

			// With no parameters neither the pad nor a separator is written, so mnemonic "AB" with
			// pad " " gives just "AB".
			if (parameters.Length == 0)
			{
				return command;
			}

			// Example: mnemonic "AB", pad " " and parameters rendering as 1 and 2 give "AB 1,2".
			command += pad;
			command += parameters[0].ToParameterString();
			for (int i = 1; i < parameters.Length; i++)
			{
				command += AsciiCommand.ParameterSeparator;
				command += parameters[i].ToParameterString();
			}
			
			return command;
		}
		
		protected string Assemble(IAsciiCommandParameter parameter, IAsciiCommandParameter[] parameters)
		{
			return Assemble(string.Empty, parameter, parameters);
		}

		/// <summary>
		/// The single parameter is required and is always written after the pad; each array element
		/// follows a comma, and an empty array gives "AB 1".
		/// </summary>
		protected string Assemble(string pad, IAsciiCommandParameter parameter, IAsciiCommandParameter[] parameters)
		{
			string command = Mnemonic;

			command += pad;
			command += parameter.ToParameterString();
			for (int i = 0; i < parameters.Length; i++)
			{
				command += AsciiCommand.ParameterSeparator;
				command += parameters[i].ToParameterString();
			}
			
			return command;
		}

		//
		// PRIVATE
		//
		private string ComposeFromParameters()
		{
			if (parameters == null)
			{
				throw new System.InvalidOperationException();
			}
			else
			{
				// The mnemonic and the list text are joined with no pad, and an empty sealed list
				// gives just the mnemonic.
				return Mnemonic + parameters.ToParameterString();
			}
		}

		// 
		// DATA MEMBERS
		//
		private ParameterList parameters;
	}
}
