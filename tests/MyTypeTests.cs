/*
 * Feeds scripted text to MyType.Main as standard input and compares what it prints to standard
 * output.
 */
using System;
using System.IO;
using Xunit;

public class MyTypeTests {
	static string run(string input) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		MyType.Main();
		return output.ToString();
	}

	[Fact]
	public void sorts_values_as_numbers() {
		Assert.Equal(" [ 10 ]  [ 9 ]  [ -2 ]  [ 3.5 ] \n [ -2 ]  [ 3.5 ]  [ 9 ]  [ 10 ] ", run("4\n10\n9\n-2\n3.5\n"));
	}

	[Fact]
	public void asks_again_for_a_value_that_is_not_a_number() {
		// The first line gives the count 2; "abc" and the blank line are expected to be skipped,
		// leaving 5 and 1.
		Assert.Equal(" [ 5 ]  [ 1 ] \n [ 1 ]  [ 5 ] ", run("2\nabc\n\n5\n1\n"));
	}
}
