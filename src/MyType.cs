/*
 * Reads a count N and then N values from prompt dialogs into positions 1 to N of a value array,
 * echoing each as " [ v ] " on one console line. It then sorts those positions in ascending order
 * in place with a bubble sort, using the neighbouring index pair Indice_1/Indice_2 and the pass
 * counter Counter_Aux. Finally it prints the sorted values on a new line in the same bracketed
 * form.
 */
using System;
using static ada_runtime_pkg;
using binary_search_pkg;
using unbounded_strings_pkg;
using static numbers_pkg;
using random_number_generators_pkg;
using runtime_exceptions_pkg;
using selection_sort_pkg;
using strings_pkg;
using bubble_sort_pkg;
using ada_finalization_controlled_pkg;
using ada_strings_pkg;

internal class MyType {
	public static void Main() {
		ada_interpreter_pkg.adainit();
		numbers.value Numero_Pos = new numbers.value();
		numbers.value Temporal = new numbers.value();
		numbers.value Indice_1 = new numbers.value();
		numbers.value Indice_2 = new numbers.value();
		numbers.value Counter_Aux = new numbers.value();
		string Mensaje;
		raptor.Value_Array Arreglo_Aux = new raptor.Value_Array();
		Numero_Pos = numbers_pkg.make_value__2((double)0)._deep_clone();
		Temporal = numbers_pkg.make_value__2((double)0)._deep_clone();
		Indice_1 = numbers_pkg.make_value__2((double)1)._deep_clone();
		Indice_2 = numbers_pkg.make_value__2((double)2)._deep_clone();
		Counter_Aux = numbers_pkg.make_value__2((double)0)._deep_clone();
		Mensaje = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁNTAS POSICIONES DESEAS? "));
		Numero_Pos = ada_runtime_pkg.prompt_dialog(Mensaje, false)._deep_clone();
		// Writes 0 at index N before any input, and the read loop later overwrites that slot with
		// the Nth value.
		Arreglo_Aux.Set_Value(Numero_Pos, numbers_pkg.make_value__2((double)0));
		for (;;) {
			if (numbers_pkg.Ogt(Indice_1, Numero_Pos)) {
				break;
			}
			Mensaje = numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" ESCRIBE EL VALOR # "), Indice_1));
			Arreglo_Aux.Set_Value(Indice_1, ada_runtime_pkg.prompt_dialog(Mensaje, true));
			raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), Arreglo_Aux.Get_Value(Indice_1)), numbers_pkg.make_string_value(" ] "))));
			Indice_1 = numbers_pkg.Oadd(Indice_1, numbers_pkg.make_value__2((double)1))._deep_clone();
		}
		Indice_1 = numbers_pkg.make_value__2((double)1)._deep_clone();
		for (;;) {
			// Runs exactly N passes, and when N is 0 this exits at once, so nothing is sorted.
			if (numbers_pkg.Oeq(Counter_Aux, Numero_Pos)) {
				break;
			}
			for (;;) {
				if (numbers_pkg.Ogt(Indice_2, Numero_Pos)) {
					break;
				}
				// A larger left value is swapped one place right, so after pass k the k largest
				// values sit at the end. For example, with 3, 1, 2 the first pass swaps at (1,2)
				// giving 1, 3, 2, then at (2,3) giving 1, 2, 3.
				if (numbers_pkg.Ogt(Arreglo_Aux.Get_Value(Indice_1), Arreglo_Aux.Get_Value(Indice_2))) {
					Temporal = Arreglo_Aux.Get_Value(Indice_1)._deep_clone();
					Arreglo_Aux.Set_Value(Indice_1, Arreglo_Aux.Get_Value(Indice_2));
					Arreglo_Aux.Set_Value(Indice_2, Temporal);
				}
				Indice_1 = numbers_pkg.Oadd(Indice_1, numbers_pkg.make_value__2((double)1))._deep_clone();
				Indice_2 = numbers_pkg.Oadd(Indice_2, numbers_pkg.make_value__2((double)1))._deep_clone();
			}
			// Resetting to 1 and 2 keeps the two indices adjacent at the start of every pass.
			Indice_1 = numbers_pkg.make_value__2((double)1)._deep_clone();
			Indice_2 = numbers_pkg.make_value__2((double)2)._deep_clone();
			Counter_Aux = numbers_pkg.Oadd(Counter_Aux, numbers_pkg.make_value__2((double)1))._deep_clone();
		}
		Indice_1 = numbers_pkg.make_value__2((double)1)._deep_clone();
		// Ends the echo line, since the echoes use consoleWrite without a newline.
		raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
		for (;;) {
			if (numbers_pkg.Ogt(Indice_1, Numero_Pos)) {
				break;
			}
			raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), Arreglo_Aux.Get_Value(Indice_1)), numbers_pkg.make_string_value(" ] "))));
			Indice_1 = numbers_pkg.Oadd(Indice_1, numbers_pkg.make_value__2((double)1))._deep_clone();
		}
	}
}
