// Stands in for NationalInstruments.Analysis.Math (Measurement Studio Analysis): linear algebra and array
// scaling, computed with MathNet.Numerics.
using System;
using System.Linq;
using MathNet.Numerics.LinearAlgebra;

namespace NationalInstruments.Analysis.Math
{
    /// <summary>The kind of the matrix given to a solver.</summary>
    public enum MatrixType
    {
        /// <summary>General matrix (solved by LU decomposition).</summary>
        Ge = 0,
    }

    public static class LinearAlgebra
    {
        public static double[,] Transpose(double[,] matrix) =>
            Matrix<double>.Build.DenseOfArray(matrix).Transpose().ToArray();

        public static double[,] Multiply(double[,] x, double[,] y) =>
            (Matrix<double>.Build.DenseOfArray(x) * Matrix<double>.Build.DenseOfArray(y)).ToArray();

        public static double[] MultiplyMatrixByVector(double[,] matrix, double[] vector) =>
            (Matrix<double>.Build.DenseOfArray(matrix) * Vector<double>.Build.DenseOfArray(vector)).ToArray();

        /// <summary>Solves A·x = y for x.</summary>
        public static double[] SolveLinearEquationsSingleRightHand(double[,] a, MatrixType matrixType, double[] y) =>
            Matrix<double>.Build.DenseOfArray(a).LU().Solve(Vector<double>.Build.DenseOfArray(y)).ToArray();
    }

    public static class ArrayOperation
    {
        /// <summary>Divides the values by their largest magnitude, which is returned in scale.</summary>
        public static double[] QuickScale1D(double[] input, out double scale)
        {
            scale = input.Length == 0 ? 0.0 : input.Max(v => System.Math.Abs(v));
            double divisor = scale;
            return divisor == 0.0 ? (double[])input.Clone() : input.Select(v => v / divisor).ToArray();
        }
    }
}
