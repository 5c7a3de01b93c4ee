/*
 * Delegate types for reading and writing model values as strings, booleans, decimals, enums, class
 * instances and convertibles, plus the logging interface used by transactions. Transaction.Invoke
 * passes only strings, so it can run delegates that take no parameters or take string parameters.
 */
using System;

namespace Raldaren.Thisavros.Transactions {
	public delegate void TrivialDelegate ();

	public delegate string GetterDelegate ();
	public delegate void SetterDelegate ( string oneString );
	public delegate string ParameterGetterDelegate ( string oneString );
	
	public delegate bool BoolGetterDelegate ();
	public delegate void BoolSetterDelegate ( bool boolValue);
	public delegate bool BoolWithStringDelegate ( string oneString );

	public delegate decimal DecimalGetterDelegate ();
	public delegate void DecimalSetterDelegate ( decimal value );

	/// <summary>
	/// K is limited to value types implementing IConvertible; enums satisfy this, but the
	/// constraint alone does not restrict K to enums.
	/// </summary>
	public delegate K EnumGetterDelegate<K> () where K : struct, IConvertible;
	public delegate void EnumSetterDelegate<K> ( K enumValue ) where K : struct, IConvertible;

	public delegate T ClassGetterDelegate<T> () where T : class;
	public delegate void ClassSetterDelegate<T> ( T oneValue ) where T : class;

	public delegate T ConvertibleGetterDelegate<T> () where T : IConvertible;
	public delegate void ConvertibleSetterDelegate<T> ( T oneValue ) where T : IConvertible;

	/// <summary>
	/// Receives a text line for each non-get command that Transaction runs, and the progress lines
	/// of the atlas loader.
	/// </summary>
	public interface ILogger {
		void WriteLine ( string line );
		void LogException ( Exception ex );
	}
}
