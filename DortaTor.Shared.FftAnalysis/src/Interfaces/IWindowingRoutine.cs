namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IWindowingRoutine
    {
        string Name { get; }
        /// <summary>
        /// The number of bins on each side that a tone's energy is spread over by the window.
        /// </summary>
        uint SpectralSpreadingRadius { get; }
        double CoherentGainLinear { get; }
        double EquivalentNoiseBandwidth { get; }
        IWindowCache WindowCache { get; set; }

        /// <summary>
        /// Applies windowing function to a set of complex samples.
        /// </summary>
        /// <param name="sampleData">The sample data.</param>
        void ApplyWindow(double[] sampleData, bool isComplex);

        /// <summary>
        /// Applies windowing function to a set of complex samples.
        /// </summary>
        /// <param name="sampleData">The sample data.</param>
        void ApplyWindow(double[] sampleData, bool isComplex, bool useCgScale);
    }

}
