/*
 * Factory methods that build each named windowing routine from a FourierAnalysisBuilder and return
 * a new instance per call. Each one fits the WindowingRoutineFactory delegate, so it can be passed
 * as a method group wherever a factory is expected.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using WindowRoutines = DortaTor.Shared.FftAnalysis.Strategies.Windows;

namespace DortaTor.Shared.FftAnalysis.Singletons
{
    public class Windows
    {
        public static IWindowingRoutine BlackmanHarrisFourTap(FourierAnalysisBuilder builder) { return new WindowRoutines.BlackmanHarrisFourTap(builder); }
        public static IWindowingRoutine Hann(FourierAnalysisBuilder builder) { return new WindowRoutines.Hann(builder);}
        public static IWindowingRoutine BlackmanHarrisSevenTap(FourierAnalysisBuilder builder) { return new WindowRoutines.BlackmanHarrisSevenTap(builder);}
        public static IWindowingRoutine Hamming(FourierAnalysisBuilder builder) { return new WindowRoutines.Hamming(builder);}
        public static IWindowingRoutine FlatTop(FourierAnalysisBuilder builder) { return new WindowRoutines.FlatTop(builder);}
        public static IWindowingRoutine LowSidelobe(FourierAnalysisBuilder builder) { return new WindowRoutines.LowSidelobe(builder); }
        public static IWindowingRoutine ExactBlackman(FourierAnalysisBuilder builder) { return new WindowRoutines.ExactBlackman(builder); }
        public static IWindowingRoutine BlackmanHarris(FourierAnalysisBuilder builder) { return new WindowRoutines.BlackmanHarris(builder); }
        public static IWindowingRoutine Blackman(FourierAnalysisBuilder builder) { return new WindowRoutines.Blackman(builder); }
    }

}
