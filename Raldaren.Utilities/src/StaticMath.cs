namespace Raldaren.Utilities
{
    /// <summary>
    /// The signal math of Raldaren.VectorGeneration, under this namespace where CosineWave and
    /// SignalBuilder call it.
    /// </summary>
    public class StaticMath : Raldaren.VectorGeneration.StaticMath
    {
    }
}
