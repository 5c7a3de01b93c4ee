/*
 * Maps .NET numeric primitives to NumPy scalar type names for generated Python type hints and
 * passes every other type to the base provider. For each mapped type it registers a from-numpy
 * import of that name and the NumPy optional package dependency, then returns the bare name. The
 * hint is therefore only valid in output that also emits the collected imports.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using System;
using System.Numerics;

namespace DortaTor.Ophis.TypeHintProviders.DisambiguationTypeHintProviders
{
    public class NumPyImport : Import
    {
        public NumPyImport() : base(typeof(NumPyImport)) { }
    }
    /// <summary>
    /// Only the name lookup is overridden, and mapped types return the same unqualified NumPy name
    /// whatever the qualified flag says.
    /// </summary>
    public class NumPyTypeHintProvider : VanillaPythonPrimitiveTypeHintProvider
    {
        Ophis _ophis;
        public NumPyTypeHintProvider(Ophis ophis) : base(ophis)
        {
            _ophis = ophis;
        }
        protected override string getPythonicTypeName(Type type, bool qualified)
        {
            // Types are compared exactly, so nullable forms such as int? and enums backed by these
            // integer types do not match here and go to the base provider.
            if (typeof(byte).Equals(type))
            {
                // The import and the dependency are registered on every matching call, so a method
                // with several such parameters registers them once per parameter.
                _ophis.ImprovedImportProvider.AddImport("numpy", "uint8");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "uint8";
            }
            if (typeof(sbyte).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "int8");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "int8";
            }
            // Each integer type maps to the NumPy type with the same signedness and bit width; for
            // example, ushort (16-bit unsigned) maps to uint16 and long (64-bit signed) maps to
            // int64.
            if (typeof(ushort).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "uint16");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "uint16";
            }
            if (typeof(short).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "int16");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "int16";
            }
            if (typeof(uint).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "uint32");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "uint32";
            }
            if (typeof(int).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "int32");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "int32";
            }
            if (typeof(ulong).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "uint64");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "uint64";
            }
            if (typeof(long).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "int64");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "int64";
            }
            // System.Numerics.Complex is mapped to complex128, since Complex holds two 64-bit
            // doubles and matches complex128 in width.
            if (typeof(Complex).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "complex128");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "complex128";
            }
            // float is 32-bit and double is 64-bit, matching float32 and float64.
            if (typeof(float).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "float32");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "float32";
            }
            if (typeof(double).Equals(type))
            {
                _ophis.ImprovedImportProvider.AddImport("numpy", "float64");
                _ophis.ImprovedImportProvider.AddPackageDependency(_ophis.ExternalPackages.NumpyExtraImportOption);
                return "float64";
            }
            // Any type not matched above, such as bool, char, decimal or string, goes to the base
            // provider with the same qualified flag.
            return base.getPythonicTypeName(type, qualified);
        }
    }
}
