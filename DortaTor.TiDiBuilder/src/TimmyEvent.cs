using System.Drawing;

namespace DortaTor.TiDiBuilder.Timmy
{
    /// <summary>
    /// A label on the <see cref="Transition"/>-th edge (1-based) of a wave.
    /// </summary>
    public class TimmyEvent
    {
        public TimmyWave Wave { get; }
        public int Transition { get; }
        public string Label { get; }
        public Color Colour { get; }

        public TimmyEvent(TimmyWave wave, int transition, string label, Color colour)
        {
            Wave = wave;
            Transition = transition;
            Label = label;
            Colour = colour;
        }
    }
}
