/*
 * Checks that the value-type default provider writes C# default values as Python literals. Decimal
 * points stay dots whatever the thread culture, NaN and infinities become float("..."), decimal
 * values become Decimal("..."), and strings are escaped.
 */
using System.Globalization;
using System.Threading;
using DortaTor.Ophis.DefaultValueProviders;
using Xunit;

namespace DortaTor.Ophis.Tests;

public class PythonDefaultValueLiteralTests {
    static string Literal(System.Type type, object value) =>
        new ValueTypeDefaultValueProvider(new Ophis()).GetDefaultValue(type, true, value);

    [Fact]
    public void FloatDefaultIsAPythonFloatUnderACommaDecimalCulture() {
        var culture = Thread.CurrentThread.CurrentCulture;
        // Under de-DE, 1.5 formats as "1,5", so the expected "1.5" shows that the literal does not
        // follow the thread culture. The finally puts the culture back so later tests on this
        // thread are not affected.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try {
            Assert.Equal("1.5", Literal(typeof(double), 1.5));
            Assert.Equal("0.25", Literal(typeof(float), 0.25f));
        } finally {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void NonFiniteFloatDefaultIsAPythonFloat() {
        // NaN and infinity have no bare literal in Python, so they are written as float() of a
        // string, keeping the sign for negative infinity.
        Assert.Equal("float(\"nan\")", Literal(typeof(double), double.NaN));
        Assert.Equal("float(\"-inf\")", Literal(typeof(double), double.NegativeInfinity));
    }

    [Fact]
    public void DecimalDefaultKeepsItsExactValue() {
        // Decimal("0.1") keeps the exact decimal value instead of the nearest binary float.
        Assert.Equal("Decimal(\"0.1\")", Literal(typeof(decimal), 0.1m));
    }

    [Fact]
    public void StringDefaultKeepsBackslashesAndQuotes() {
        // The verbatim input holds single backslashes. The expected literal doubles each one, so
        // Python does not read \t or \n as escapes. Quotes are escaped the same way.
        Assert.Equal("\"" + @"C:\\temp\\new" + "\"", Literal(typeof(string), @"C:\temp\new"));
        Assert.Equal("\"say \\\"hi\\\"\"", Literal(typeof(string), "say \"hi\""));
    }
}
