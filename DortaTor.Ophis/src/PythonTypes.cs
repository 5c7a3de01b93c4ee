/*
 * Groups CLR types by the Python numeric or boolean kind they match, and holds Python keywords as
 * a string set for name lookups.
 */
using System;
using System.Collections.Generic;
namespace DortaTor.Ophis;

public static class PythonTypes
{
	/// <summary>
	/// Covers the signed and unsigned integer types from 8 to 64 bits, all of which map to Python's
	/// single int kind.
	/// </summary>
	public static readonly HashSet<Type> PythonIntTypes = new HashSet<Type>
		{ typeof(byte), typeof(sbyte), typeof(short), 
			typeof(ushort) , typeof(int), typeof(uint), typeof(long), 
			typeof(ulong), typeof(int) };

	/// <summary>
	/// Only the two binary floating-point types are here; decimal is kept in its own set.
	/// </summary>
	public static readonly HashSet<Type> PythonFloatTypes = new HashSet<Type>
		{ typeof(float), typeof(double) };

	public static readonly HashSet<Type> PythonDecimalTypes = new HashSet<Type>
		{ typeof(decimal) };

	public static readonly HashSet<Type> PythonBoolTypes = new HashSet<Type>
		{ typeof(bool) };

	/// <summary>
	/// System.Numerics.Complex is the only CLR type grouped with Python's complex.
	/// </summary>
	public static readonly HashSet<Type> PythonComplexTypes = new HashSet<Type>
		{ typeof(System.Numerics.Complex) };
	
	/* https://docs.python.org/3/reference/lexical_analysis.html#keywords */
	public static readonly HashSet<string> PythonReservedKeywords = new HashSet<string>
		{
			"or", "and", "as", "assert", "break", "class", "continue",
			"def", "del", "elif", "else", "except", "finally",
			"for", "from", "global", "if", "import", "in", "is",
			"lambda", "not", "or", "pass", "raise", "return",
			"try", "while", "with", "yield",
			/* constants used as keywords */
			"None", "True", "False"
		};
}
