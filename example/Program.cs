namespace Example
{
	using System;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	/// Prints the text of each common command; given a value, also *ESE and *SRE carrying it.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			AsciiCommand[] commands =
			{
				new CalQ488_2(), new Cls488_2(), new Ese488_2(), new IdnQ488_2(), new LrnQ488_2(), new OpcQ488_2(),
				new Rst488_2(), new Sre488_2(), new SreQ488_2(), new StbQ488_2(), new TstQ488_2()
			};
			foreach (AsciiCommand command in commands)
			{
				Console.WriteLine(command.ToCommandString());
			}

			if (args.Length > 0)
			{
				foreach (AsciiCommand command in new AsciiCommand[] { new Ese488_2(), new Sre488_2() })
				{
					ParameterList parameters = command.GetParameters();
					parameters.Add(args[0]);
					parameters.Seal();
					Console.WriteLine(command.ToCommandString());
				}
			}
		}
	}
}
