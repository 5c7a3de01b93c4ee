using DortaTor.Peitho;

namespace DortaTor.CodeGeneration.Tests.Samples
{
    /// <summary>
    /// A small device-style class and enum, named after their C counterparts with OriginalName as
    /// the generated device libraries are.
    /// </summary>
    [OriginalName("raldaren_widget")]
    public class Widget
    {
        public int Count;

        public string Label { get; set; }

        [OriginalName("raldaren_widget_Gain_Set")]
        public int Gain_Set(uint gain) => (int)gain;

        [OriginalName("raldaren_widget_Temperature_Get")]
        public int Temperature_Get(out short temperature)
        {
            temperature = 25;
            return 0;
        }
    }

    [OriginalName("raldaren_widget_Mode_e")]
    public enum WidgetMode
    {
        [OriginalName("RALDAREN_WIDGET_MODE_SLOW")]
        Slow = 0,
        [OriginalName("RALDAREN_WIDGET_MODE_FAST")]
        Fast = 1,
    }
}
