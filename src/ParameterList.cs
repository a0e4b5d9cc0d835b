/*
 * Typed, append-only list of command parameters, which subclasses constrain by declaring which
 * type may go at each position. Each Add asks GetType about the next ordinal and rejects a
 * mismatch. It then lets the subclass Verify the value and stores it. Seal runs OnSealing and
 * marks the list final. Only a sealed list can be turned into text, which AsciiCommand relies on
 * before using the list as its command's parameters.
 */
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	using System;
	using System.Collections;
	using System.Globalization;

	public abstract class ParameterList : ICloneable
	{
		public abstract Object Clone();

		protected abstract ParameterType GetType(int ordinal);

		public enum ParameterType
		{
			VoidType,
			StringType,
			IntergerType,
			RealType
		}

		// initialize
		public ParameterList()
		{
			parameters = new ArrayList();
			isSealed = false;
		}

		/// <summary>
		/// The copy holds the values of x and is sealed when x is.
		/// </summary>
		protected ParameterList(ParameterList x)
		{
			// Copies the ArrayList so the two lists grow independently of each other.
			parameters = new ArrayList(x.parameters);
			isSealed = x.isSealed;
		}

		public void Seal()
		{
			OnSealing();
			// OnSealing runs first, so an exception from it leaves the list unsealed.
			isSealed = true;
		}

		public void Clear()
		{
			// Resets the contents but not the sealed flag.
			parameters = new ArrayList();
		}

		public void Add(String value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}

			int ordinal = parameters.Count;
			// A slot of VoidType also accepts a string.
			if (GetType(ordinal) == ParameterType.StringType || GetType(ordinal) == ParameterType.VoidType)
			{
				Verify(value, ordinal);
				parameters.Add(value);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		public void Add(int value)
		{
			int ordinal = parameters.Count;
			// Int and double are not interchangeable: an int offered for a RealType slot throws
			// ArgumentException.
			if (GetType(ordinal) == ParameterType.IntergerType)
			{
				Verify(value, ordinal);
				parameters.Add(value);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		public void Add(double value)
		{
			int ordinal = parameters.Count;
			if (GetType(ordinal) == ParameterType.RealType)
			{
				Verify(value, ordinal);
				parameters.Add(value);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		public string ToParameterString()
		{
			if (!isSealed)
			{
				throw new InvalidOperationException();
			}

			ArrayList strings = new ArrayList();
			for (int i = 0; i < parameters.Count; i++)
			{
				// InvariantCulture keeps '.' as the decimal mark in every locale, so 2.5 becomes
				// "2.5", not "2,5", and the comma separator stays unambiguous.
				strings.Add(Convert.ToString(parameters[i], CultureInfo.InvariantCulture));
			}
			// Values are joined with ','; an empty sealed list gives an empty string.
			return String.Join(AsciiCommand.ParameterSeparator.ToString(), (String[]) strings.ToArray(typeof(String)));
		}

		public bool Sealed
		{
			get
			{
				return isSealed;
			}
		}

		/// <summary>
		/// Lets callers ask which Add overload the next position accepts before they add to it.
		/// </summary>
		public ParameterType NextType
		{
			get
			{
				return GetType(parameters.Count);
			}
		}

		protected object this[int index]
		{
			get
			{
				return parameters[index];
			}
		}

		protected int Count
		{
			get
			{
				return parameters.Count;
			}
		}

		protected virtual void Verify(string value, int ordinal)
		{
		}

		protected virtual void Verify(int value, int ordinal)
		{
		}

		protected virtual void Verify(double value, int ordinal)
		{
		}

		protected virtual void OnSealing()
		{
		}

		private ArrayList parameters;	// Heterogeneous parameter list
		private bool isSealed;
	}
}
