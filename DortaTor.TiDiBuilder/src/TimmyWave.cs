using System.Collections.Generic;

namespace DortaTor.TiDiBuilder.Timmy
{
    /// <summary>
    /// One cell of a wave: its level, fill colour, text and width in cells.
    /// </summary>
    public class TimmyCell
    {
        public Level Level { get; }
        public string Colour { get; }
        public string Text { get; }
        public int Width { get; }

        public TimmyCell(Level level, string colour, string text, int width)
        {
            Level = level;
            Colour = colour;
            Text = text;
            Width = width;
        }
    }

    /// <summary>
    /// One named row of a timing diagram, made of cells of one period each.
    /// </summary>
    public class TimmyWave
    {
        public string name;
        public string DisplayName { get; }
        public double Period { get; }
        public double Phase { get; }
        public List<TimmyCell> Cells { get; } = new List<TimmyCell>();

        public TimmyWave(string name, string displayName, double period, double phase)
        {
            this.name = name;
            DisplayName = displayName;
            Period = period;
            Phase = phase;
        }

        /// <summary>Number of cells added so far</summary>
        public int Length => Cells.Count;

        /// <summary>Adds one cell of the given level, filled with the named colour.</summary>
        public void Add(Level level, string colour) => Cells.Add(new TimmyCell(level, colour, null, 1));

        /// <summary>Adds one cell of the given level spanning <paramref name="width"/> cells.</summary>
        public void Add(Level level, int width) => Cells.Add(new TimmyCell(level, "white", null, width));

        /// <summary>Adds one cell of the given level labelled with <paramref name="text"/>.</summary>
        public void AddData(Level level, string text) => Cells.Add(new TimmyCell(level, "white", text, 1));
    }
}
