/*
 * Turns C# defaults of numeric, decimal, string and bool parameters into Python literals. A
 * declared non-null default is rendered as a literal, and a declared null default becomes
 * none[type] with the none helper imported. A parameter without a default gets its type's zero
 * value, except strings, which get none[str]. Types outside these groups yield null.
 */
using System;
using System.Globalization;
using System.Numerics;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.DefaultValueProviders
{
    public class ValueTypeDefaultValueProvider : IDefaultValueProvider
    {
        private readonly Ophis _ophis;
        public ValueTypeDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        /// <summary>
        /// NaN and the infinities have no Python literal, so they become float() calls. Other
        /// values are written with invariant culture, so 1.5 stays 1.5 rather than 1,5 under a
        /// comma locale.
        /// </summary>
        private static string FormatFloat(object value)
        {
            double d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (double.IsNaN(d)) return "float(\"nan\")";
            if (double.IsPositiveInfinity(d)) return "float(\"inf\")";
            if (double.IsNegativeInfinity(d)) return "float(\"-inf\")";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private void AddNoneImport()
        {
            _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "none");
        }
        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            if (PythonTypes.PythonIntTypes.Contains(type))
            {
                if (hasDefault)
                {
                    if (defaultValue!= null)
                    {
                        // Interpolation uses the value's ToString, giving for example 42 for an
                        // int default of 42.
                        return $"{defaultValue}";
                    }
                    else
                    {
                        AddNoneImport();

                        return "none[int]";
                    }
                }
                else
                {
                    return $"0";
                }
                
            }
            else if (PythonTypes.PythonFloatTypes.Contains(type))
            {
                if (hasDefault)
                {
                    if (defaultValue != null)
                    {
                        return FormatFloat(defaultValue);
                    }
                    else
                    {
                        AddNoneImport();

                        return "none[float]";
                    }
                }
                else
                {
                    return $"0.0";
                }
                
            }
            else if (PythonTypes.PythonDecimalTypes.Contains(type))
            {
                if (hasDefault)
                {
                    if (defaultValue != null)
                    {
                        // Decimal is built from a string so the exact digits survive; 0.1m becomes
                        // Decimal("0.1").
                        return $"Decimal(\"{Convert.ToString(defaultValue, CultureInfo.InvariantCulture)}\")";
                    }
                    else
                    {
                        AddNoneImport();

                        return "none[Decimal]";
                    }
                }
                else
                {
                    // Decimal() with no argument is Python's zero decimal.
                    return "Decimal()";
                }
            }
            else if (typeof(string) == type)
            {
                if (hasDefault)
                {
                    // A default of C:\x is emitted as "C:\\x", which keeps the backslash literal
                    // in Python.
                    if (defaultValue != null)
                    {
                        // The value is wrapped in double quotes, with backslashes and quotes escaped.
                        return $"\"{defaultValue.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"")}\"";
                    }
                    else
                    {
                        AddNoneImport();

                        return "none[str]";
                    }
                }
                else
                {
                    // A string parameter without a default still gets none[str] rather than an
                    // empty string.
                    AddNoneImport();

                    return "none[str]";
                }
            }
            else if (typeof(Boolean) == type)
            {
                if (hasDefault)
                {
                    if (defaultValue != null)
                    {
                        // bool.ToString gives True or False, which already match Python's
                        // literals.
                        return (string)$"{defaultValue.ToString().Capitalize()}";
                    }
                    else
                    {
                        AddNoneImport();

                        return "none[bool]";
                    }

                }
                return "False";
                
        }
            return null;
        }
    }
}
