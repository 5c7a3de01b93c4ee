using System;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{
	/// <summary>
	/// Defines the public members exposed by the windowing routine cache. Please note that caching is disabled by default, be sure to call FourierAnalysisBuilder.SetWindowingRoutine.
	/// </summary>
	public interface IWindowCache
	{
		/// <summary>
		/// Gets the maximum allowed window length.
		/// </summary>
		long MaxWindowLength { get; }

		/// <summary>
		/// Gets value indicating whether caching is enabled.
		/// </summary>
		bool IsCaching { get; }

		/// <summary>
		/// Returns instance of initialized buffer.
		/// </summary>
		/// <param name="length">Length of the window.</param>
		/// <returns></returns>
		double[] AllocateWindowBuffer(long length);

		/// <summary>
		/// Applies the window.
		/// </summary>
		/// <param name="sampleData">The sample data.</param>
		/// <param name="isComplex">if set to <c>true</c> [is complex].</param>
		/// <param name="useCgScale">if set to <c>true</c> [use cg scale].</param>
		/// <returns>True if window applied.</returns>
		bool TryApplyWindow(double[] sampleData, bool isComplex, string windowName, bool useCgScale);

		/// <summary>
		/// Stores the window.
		/// </summary>
		/// <param name="windowName">Name of the window.</param>
		/// <param name="window">The window.</param>
		/// <param name="length">The length.</param>
		/// <param name="isCgScaled">if set to <c>true</c> [is cg scaled].</param>
		void StoreWindow(string windowName, double[] window, long length, bool isCgScaled);

		/// <summary>
		/// Applies the and store window.
		/// </summary>
		/// <param name="windowName">Name of the window.</param>
		/// <param name="generateWindow">The local generate window function.</param>
		/// <param name="sampleData">The sample data.</param>
		/// <param name="length">The length.</param>
		/// <param name="isComplex">if set to <c>true</c> [is complex].</param>
		/// <param name="isCgScaled">if set to <c>true</c> [is cg scaled].</param>
		void ApplyAndStoreWindow(string windowName, Action<double[], long> generateWindow, double[] sampleData, long length, bool isComplex, bool isCgScaled);

		/// <summary>
		/// Clears this instance of all stored windows.
		/// </summary>
		void Clear();

		/// <summary>
		/// Clears the window specified by name.
		/// </summary>
		/// <param name="windowName">Name of the window.</param>
		void Clear(string windowName);
	}
}
