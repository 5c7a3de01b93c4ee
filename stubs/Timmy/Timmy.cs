// Stand-in for timmy.exe, the outside timing-diagram renderer that the plug-in runs from <Install>/Tools.
// Usage: timmy FILE.tim OUTPUT. Reads the Tcl description written by DortaTor.TiDiBuilder
// (scale / wave / cell / event lines) and draws the waves into OUTPUT as a PNG image (GDI+ under Mono
// cannot write WMF; Image.FromFile reads the file by its contents whatever its extension).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Timmy
{
    class Cell
    {
        public string Level, Colour, Text;
        public int Width;
    }

    class Wave
    {
        public string Name, Display;
        public double Period;
        public List<Cell> Cells = new List<Cell>();
        public List<float> Transitions = new List<float>();
    }

    class Event
    {
        public string Wave, Label;
        public int Transition;
        public Color Colour;
    }

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: timmy FILE.tim OUTPUT");
                return 2;
            }
            try
            {
                Render(File.ReadAllLines(args[0]), args[1]);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("timmy: " + e.Message);
                return 1;
            }
        }

        /// <summary>Splits a Tcl command line into words; {..} groups one word.</summary>
        static List<string> Words(string line)
        {
            var words = new List<string>();
            int i = 0;
            while (i < line.Length)
            {
                if (char.IsWhiteSpace(line[i])) { i++; continue; }
                if (line[i] == '{')
                {
                    int depth = 1, start = ++i;
                    while (i < line.Length && depth > 0)
                    {
                        if (line[i] == '{') depth++;
                        else if (line[i] == '}') depth--;
                        i++;
                    }
                    words.Add(line.Substring(start, i - start - 1));
                }
                else
                {
                    int start = i;
                    while (i < line.Length && !char.IsWhiteSpace(line[i])) i++;
                    words.Add(line.Substring(start, i - start));
                }
            }
            return words;
        }

        static Color ColourOf(string name)
        {
            var c = Color.FromName(name ?? "white");
            return c.IsKnownColor ? c : Color.White;
        }

        static void Render(IEnumerable<string> lines, string output)
        {
            double scale = 1;
            var waves = new List<Wave>();
            var events = new List<Event>();
            foreach (var line in lines)
            {
                if (line.TrimStart().StartsWith("#")) continue;
                var w = Words(line);
                if (w.Count == 0) continue;
                switch (w[0])
                {
                    case "scale":
                        scale = double.Parse(w[1], CultureInfo.InvariantCulture);
                        break;
                    case "wave":
                        waves.Add(new Wave { Name = w[1], Display = w[2], Period = double.Parse(w[3], CultureInfo.InvariantCulture) });
                        break;
                    case "cell":
                        waves.Last(x => x.Name == w[1]).Cells.Add(new Cell { Level = w[2], Colour = w[3], Text = w[4], Width = int.Parse(w[5]) });
                        break;
                    case "event":
                        events.Add(new Event { Wave = w[1], Transition = int.Parse(w[2]), Label = w[3], Colour = ColorTranslator.FromHtml(w[4]) });
                        break;
                    default:
                        throw new InvalidDataException("unknown command " + w[0]);
                }
            }

            float rowHeight = (float)(10 * scale), gap = (float)(6 * scale), labelRow = (float)(5 * scale);
            using (var font = new Font(FontFamily.GenericSansSerif, (float)Math.Max(4, 3 * scale), GraphicsUnit.Pixel))
            using (var measure = Graphics.FromImage(new Bitmap(1, 1)))
            {
                float left = 8 + waves.Select(x => measure.MeasureString(x.Display, font).Width).DefaultIfEmpty(0).Max();
                float cellsWidth = waves.Select(x => (float)(x.Cells.Sum(c => c.Width) * x.Period * 100 * scale)).DefaultIfEmpty(0).Max();
                float top = 3 * labelRow + 4;
                int width = (int)Math.Ceiling(left + cellsWidth + 60);
                int height = (int)Math.Ceiling(top + waves.Count * (rowHeight + gap) + 3 * labelRow + 4);

                using (var bitmap = new Bitmap(Math.Max(width, 16), Math.Max(height, 16)))
                using (var g = Graphics.FromImage(bitmap))
                using (var pen = new Pen(Color.Black, 1))
                using (var dashed = new Pen(Color.Black, 1) { DashStyle = DashStyle.Dash })
                using (var hatch = new HatchBrush(HatchStyle.ForwardDiagonal, Color.Gray, Color.White))
                {
                    g.Clear(Color.White);
                    for (int r = 0; r < waves.Count; r++)
                    {
                        var wave = waves[r];
                        float yHigh = top + r * (rowHeight + gap), yLow = yHigh + rowHeight;
                        g.DrawString(wave.Display, font, Brushes.Black, 2, yHigh + rowHeight / 2 - font.Height / 2f);
                        float x = left, cw = (float)(wave.Period * 100 * scale);
                        string state = null;        // "H", "L", "bus", "undefined"
                        Color fill = Color.White;
                        for (int i = 0; i < wave.Cells.Count; i++)
                        {
                            var cell = wave.Cells[i];
                            float x1 = x + cw * cell.Width;
                            string level = cell.Level;
                            bool edge = true;
                            if (level == "NoChange" || level == "DashAll" || level == "BreakAll")
                            {
                                edge = false;
                                level = state == "H" ? "H" : state == "bus" ? "bus" : state == "undefined" ? "Undefined" : "L";
                            }
                            else
                            {
                                fill = ColourOf(cell.Colour);
                            }
                            // An edge is where the level changes (a bus or text cell always starts a new
                            // value); events count these edges from the second cell on.
                            string newState = level == "H" || level == "High" || level == "HighToHigh" ? "H"
                                : level == "L" || level == "Low" || level == "LowToLow" ? "L"
                                : level == "Undefined" ? "undefined" : "bus";
                            if (edge && i > 0 && (newState != state || newState == "bus")) wave.Transitions.Add(x);
                            var linePen = cell.Level == "DashAll" ? dashed : pen;
                            switch (level)
                            {
                                case "H": case "High": case "HighToHigh":
                                    if (fill != Color.White) using (var b = new SolidBrush(fill)) g.FillRectangle(b, x, yHigh, x1 - x, rowHeight);
                                    if (state == "L" || state == "bus" || state == "undefined") g.DrawLine(pen, x, yLow, x, yHigh);
                                    g.DrawLine(linePen, x, yHigh, x1, yHigh);
                                    state = "H";
                                    break;
                                case "L": case "Low": case "LowToLow":
                                    if (state == "H" || state == "bus" || state == "undefined") g.DrawLine(pen, x, yHigh, x, yLow);
                                    g.DrawLine(linePen, x, yLow, x1, yLow);
                                    state = "L";
                                    break;
                                case "Undefined":
                                    g.FillRectangle(hatch, x, yHigh, x1 - x, rowHeight);
                                    state = "undefined";
                                    break;
                                default:        // Digital, ColouredText1/2, bus continuation
                                    if (fill != Color.White) using (var b = new SolidBrush(fill)) g.FillRectangle(b, x, yHigh, x1 - x, rowHeight);
                                    g.DrawLine(linePen, x, yHigh, x1, yHigh);
                                    g.DrawLine(linePen, x, yLow, x1, yLow);
                                    if (edge) g.DrawLine(pen, x, yHigh, x, yLow);
                                    if (!string.IsNullOrEmpty(cell.Text))
                                    {
                                        var brush = cell.Level == "ColouredText1" ? Brushes.DarkRed : cell.Level == "ColouredText2" ? Brushes.DarkBlue : Brushes.Black;
                                        g.DrawString(cell.Text, font, brush, x + 2, yHigh + rowHeight / 2 - font.Height / 2f);
                                    }
                                    state = "bus";
                                    break;
                            }
                            if (cell.Level == "BreakAll")
                            {
                                float m = (x + x1) / 2;
                                g.FillRectangle(Brushes.White, m - 2, yHigh - 1, 4, rowHeight + 2);
                                g.DrawLine(pen, m - 3, yLow + 1, m - 1, yHigh - 1);
                                g.DrawLine(pen, m + 1, yLow + 1, m + 3, yHigh - 1);
                            }
                            x = x1;
                        }
                    }

                    // Events: a dotted line down the transition, its label above (or below) the waves,
                    // staggered over three rows.
                    using (var marker = new Pen(Color.Gray, 1) { DashStyle = DashStyle.Dot })
                    {
                        for (int k = 0; k < events.Count; k++)
                        {
                            var e = events[k];
                            int r = waves.FindLastIndex(x => x.Name == e.Wave);
                            if (r < 0 || e.Transition < 1 || e.Transition > waves[r].Transitions.Count) continue;
                            float x = waves[r].Transitions[e.Transition - 1];
                            float y = top + r * (rowHeight + gap);
                            bool above = r < waves.Count / 2 || waves.Count == 1;
                            float ly = above ? (k % 3) * labelRow + 2 : top + waves.Count * (rowHeight + gap) + (k % 3) * labelRow;
                            g.DrawLine(marker, x, above ? ly + labelRow : y + rowHeight, x, above ? y : ly);
                            using (var brush = new SolidBrush(e.Colour))
                                g.DrawString(e.Label, font, brush, x + 1, ly);
                        }
                    }
                    bitmap.Save(output, ImageFormat.Png);
                }
            }
        }
    }
}
