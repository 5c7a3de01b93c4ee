/*
 * A collapsible panel whose working area stacks flag group boxes top to bottom. Each
 * RegisterFlagsModel call builds a 300 by 100 FlagsGroupBox, binds it to the given model, sets its
 * title and appends it below the earlier ones.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.Flags;
using DortaTor.Argo.UserControls.Flags;
using System;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.Flags
{
    public class FlagsPanel:ArgoCollapsiblePanel
    {
        /// <summary>
        /// Created once in the constructor; every registered group box becomes its child.
        /// </summary>
        protected FlowLayoutPanel layout;

        public FlagsPanel() : base()
        {
            WorkingArea.SuspendLayout();

            this.layout = new FlowLayoutPanel();
            layout.FlowDirection = FlowDirection.TopDown;
            layout.Dock = DockStyle.Fill;

            WorkingArea.Controls.Add(layout);
            WorkingArea.ResumeLayout(false);
        }

        /// <summary>
        /// The group box is returned so the caller can still resize or restyle it.
        /// </summary>
        public FlagsGroupBox<T, E, FME> RegisterFlagsModel<T, E, FME>(FlagsModel<T,E,FME> flagsModel, string title)
            where T : class, IModel where E : struct, IConvertible where FME : FlagModel<E>, new()
        {
            this.SuspendLayout();
            layout.SuspendLayout();

            var flagsGroupBox =
                new FlagsGroupBox<T, E, FME> { Width = 300, Height = 100 };

            flagsGroupBox.SetModel(flagsModel);
            flagsGroupBox.Title = title;
            layout.Controls.Add(flagsGroupBox);

            layout.ResumeLayout(false);
            this.ResumeLayout(false);
            return flagsGroupBox;
        }
    }
}
