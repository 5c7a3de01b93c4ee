// Stands in for NationalInstruments.Common (Measurement Studio): the ComplexDouble type that the project calls.
using System.Numerics;

namespace NationalInstruments
{
    /// <summary>A complex number of two doubles.</summary>
    public struct ComplexDouble
    {
        public ComplexDouble(double real, double imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }

        public double Real { get; }
        public double Imaginary { get; }
        public double Magnitude => Complex.Abs(ToComplex());

        public ComplexDouble Divide(ComplexDouble divisor) => FromComplex(ToComplex() / divisor.ToComplex());

        public static double[] GetMagnitudes(ComplexDouble[] values)
        {
            var magnitudes = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
                magnitudes[i] = values[i].Magnitude;
            return magnitudes;
        }

        internal Complex ToComplex() => new Complex(Real, Imaginary);
        internal static ComplexDouble FromComplex(Complex c) => new ComplexDouble(c.Real, c.Imaginary);
        public override string ToString() => ToComplex().ToString();
    }
}
