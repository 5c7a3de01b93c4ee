/*
 * Creates checkboxes that start checked, are anchored bottom-left and are added to a parent
 * control. AddNCheckBoxes lays out a row of them labelled 1 to n, each with a handler built from
 * its zero-based index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Raldaren.Tpg.Graph
{
    public class GraphControlCheckBox : CheckBox
    {
        public static void AddNCheckBoxes(
            Control parent, int n, int x, int y, int xIncrement, Func<int, EventHandler> checkedChangedBuilder
        )
        {
            // With n=3, x=10 and xIncrement=40, boxes "1", "2" and "3" sit at x 10, 50 and 90, and
            // the builder receives 0, 1 and 2.
            for (var i = 0; i < n; i++)
                AddCheckBox(parent, (i + 1).ToString(), x + i * xIncrement, y, checkedChangedBuilder(i));
        }

        public static void AddCheckBox(
            Control parent, string text, int x, int y, EventHandler checkedChanged
        ) => parent.Controls.Add(new GraphControlCheckBox(text, x, y, checkedChanged));

        public GraphControlCheckBox(string text, int x, int y, EventHandler checkedChanged)
        {
            Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            AutoSize = true;
            Checked = true;
            CheckState = CheckState.Checked;
            Location = new Point(x, y);
            Size = new Size(32, 17);
            TabIndex = 6;
            Text = text;
            UseVisualStyleBackColor = true;
            // The handler is attached after Checked is set, so the initial checked state does not
            // raise it.
            CheckedChanged += new EventHandler(checkedChanged);
        }
    }
}
