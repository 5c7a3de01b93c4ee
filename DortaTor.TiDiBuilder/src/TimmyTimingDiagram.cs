using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;

namespace DortaTor.TiDiBuilder.Timmy
{
    /// <summary>
    /// A timing diagram: waves (rows, top to bottom in the order added) and events (labelled edges).
    /// <see cref="ToTcl"/> writes it as the Tcl description (.tim) that the timmy renderer reads;
    /// <see cref="Timmy"/> runs the renderer on such a file.
    /// </summary>
    public class TimmyTimingDiagram
    {
        public string TimmyExecutable { get; }
        public double Scale { get; private set; } = 1;
        public List<TimmyWave> Waves { get; } = new List<TimmyWave>();
        public List<TimmyEvent> Events { get; } = new List<TimmyEvent>();

        public TimmyTimingDiagram(string timmyExecutable)
        {
            TimmyExecutable = timmyExecutable;
        }

        public void Add(TimmyWave wave) => Waves.Add(wave);

        public void AddEvent(TimmyEvent timmyEvent) => Events.Add(timmyEvent);

        public void AddEvent(TimmyWave wave, int transition, string label) => Events.Add(new TimmyEvent(wave, transition, label, System.Drawing.Color.Black));

        public void ScaleBy(double factor) => Scale *= factor;

        /// <summary>
        /// The diagram as Tcl commands:
        /// <c>scale S</c>, <c>wave NAME DISPLAY PERIOD PHASE</c>, <c>cell NAME LEVEL COLOUR TEXT WIDTH</c>,
        /// <c>event NAME TRANSITION LABEL #RRGGBB</c>.
        /// </summary>
        public string ToTcl()
        {
            var sb = new StringBuilder();
            sb.AppendLine("# timmy timing diagram");
            sb.AppendLine("scale " + Num(Scale));
            foreach (var wave in Waves)
            {
                sb.AppendLine($"wave {Quote(wave.name)} {Quote(wave.DisplayName)} {Num(wave.Period)} {Num(wave.Phase)}");
                foreach (var cell in wave.Cells)
                    sb.AppendLine($"cell {Quote(wave.name)} {cell.Level} {Quote(cell.Colour)} {Quote(cell.Text)} {cell.Width}");
            }
            foreach (var e in Events)
                sb.AppendLine($"event {Quote(e.Wave.name)} {e.Transition} {Quote(e.Label)} #{e.Colour.R:X2}{e.Colour.G:X2}{e.Colour.B:X2}");
            return sb.ToString();
        }

        /// <summary>
        /// Runs the renderer on <c>basefile.tim</c>, which draws it into <c>basefile + extension</c>.
        /// </summary>
        public static Task Timmy(string timmyExecutable, string basefile, string extension)
        {
            return Task.Run(() =>
            {
                var info = new ProcessStartInfo(timmyExecutable, $"\"{basefile}.tim\" \"{basefile}{extension}\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                };
                using (var process = Process.Start(info))
                {
                    process.WaitForExit();
                }
            });
        }

        static string Num(double value) => value.ToString("R", CultureInfo.InvariantCulture);

        static string Quote(string text) => "{" + (text ?? "").Replace('{', '(').Replace('}', ')') + "}";
    }
}
