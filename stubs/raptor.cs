// Stand-in for RAPTOR's runtime: only what src/MyType.cs calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using numbers;

namespace numbers {
	public class value {
		public double v;
		public string s;
		public value _deep_clone() { return (value)MemberwiseClone(); }
	}
}

public static class numbers_pkg {
	public static value make_value__2(double v) { return new value { v = v }; }
	public static value make_string_value(string s) { return new value { s = s }; }
	public static string string_of(value v) { return v.s; }
	public static string msstring_image(value v) { return v.s ?? v.v.ToString(CultureInfo.InvariantCulture); }
	public static value Oadd(value a, value b) {
		return a.s == null && b.s == null ? make_value__2(a.v + b.v) : make_string_value(msstring_image(a) + msstring_image(b));
	}
	public static bool Ogt(value a, value b) { return a.v > b.v; }
	public static bool Oeq(value a, value b) { return a.v == b.v; }
}

namespace raptor {
	public class Value_Array {
		List<value> values = new List<value>();
		int position(value index) {
			if (index.s != null || index.v < 1 || index.v != Math.Floor(index.v)) {
				throw new ArgumentException("not an array index: " + numbers_pkg.msstring_image(index));
			}
			return (int)index.v - 1;
		}
		public void Set_Value(value index, value v) {
			int i = position(index);
			for (; values.Count <= i;) {
				values.Add(numbers_pkg.make_value__2(0));
			}
			values[i] = v;
		}
		public value Get_Value(value index) { return values[position(index)]; }
	}

	public static class Runtime {
		public static void consoleWrite(string s) { Console.Write(s); }
		public static void consoleWriteln(string s) { Console.WriteLine(s); }
	}
}

public static class ada_runtime_pkg {
	// RAPTOR's input dialog: the prompt goes to standard error, the answer comes from standard input.
	public static value prompt_dialog(string prompt, bool number_only) {
		for (;;) {
			Console.Error.WriteLine(prompt);
			string line = Console.ReadLine();
			if (line == null) {
				throw new System.IO.EndOfStreamException("no input left for" + prompt);
			}
			double v;
			if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) {
				return numbers_pkg.make_value__2(v);
			}
			if (!number_only) {
				return numbers_pkg.make_string_value(line);
			}
		}
	}
}

public static class ada_interpreter_pkg {
	// Under RAPTOR this starts the Ada runtime; the stand-in has nothing to start.
	public static void adainit() { }
}

namespace binary_search_pkg { }
namespace unbounded_strings_pkg { }
namespace random_number_generators_pkg { }
namespace runtime_exceptions_pkg { }
namespace selection_sort_pkg { }
namespace strings_pkg { }
namespace bubble_sort_pkg { }
namespace ada_finalization_controlled_pkg { }
namespace ada_strings_pkg { }
