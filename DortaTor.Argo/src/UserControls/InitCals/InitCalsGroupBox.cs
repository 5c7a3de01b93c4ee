using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.Models;

namespace DortaTor.Argo.UserControls.InitCals
{
    /// <summary>
    /// One titled group of init-cal checkboxes sharing one flag word: the model's Flags holds
    /// the bits of the checked boxes and FlagsInverse those of the cleared ones.
    /// </summary>
    public class InitCalsGroupBox : GroupBox
    {
        private FlowLayoutPanel layout { get; }

        public InitCalsGroupBox()
        {
            layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight, WrapContents = true };
            Controls.Add(layout);
        }

        public InitCalsModel RegisterInitCals<T>(string title, InitCal<T>[] initCals) where T : struct, IConvertible
        {
            Text = title;
            var model = new InitCalsModel();

            Action flagsChanged = () =>
            {
                model.Flags = initCals.Aggregate(0, (flags, initCal) => flags | initCal.Flag);
                model.FlagsInverse = initCals.Aggregate(0, (flags, initCal) => flags | initCal.FlagInverse);
            };

            layout.SuspendLayout();
            foreach (var initCal in initCals)
            {
                layout.Controls.Add(initCal);
                initCal.RegisterModelAndChangeListener(model, flagsChanged);
            }
            layout.ResumeLayout(false);
            flagsChanged();

            // Tall enough for the wrapped rows of boxes below the title.
            Height = layout.GetPreferredSize(new Size(Math.Max(Width - Padding.Horizontal, 1), 0)).Height + 25;
            return model;
        }
    }
}
