// Stand-in for java.lang.Enum on the Java side: the base of the bound jars' enums.
using System;
using System.Linq;

namespace java.lang {
	public abstract class Enum {
		readonly string constant;

		protected Enum (string name)
		{
			constant = name;
		}

		public override string ToString () => constant;

		protected static T ValueOf<T> (T [] values, string? name) where T : Enum
		{
			if (name == null)
				throw new NullReferenceException ("Name is null");
			return values.FirstOrDefault (v => v.constant == name)
				?? throw new ArgumentException ($"No enum constant {typeof (T).FullName!.Replace ('+', '.')}.{name}");
		}
	}
}
