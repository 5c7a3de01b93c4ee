/*
 * Shows one FlagCheckBox for each flag model of a FlagsModel, in a flow panel inside a group box
 * whose caption is Title.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.Flags;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.Flags;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.Flags
{
    public partial class FlagsGroupBox<T, E, FME> : UserControl
        where T:class,IModel where E: struct, IConvertible where FME: FlagModel<E>, new() 
    {
        public FlagsGroupBox() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout stays suspended while children are added, so the panel lays out once at the end.
        /// An empty FlagModels leaves the panel empty, and a second call appends more boxes.
        /// </summary>
        public void SetModel(FlagsModel<T, E, FME> flagsModel)
        {
            this.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            flagsModel.FlagModels.ToList().ForEach((fm) =>
            {
                // AutoSize lets each box fit its description text.
                var flagCheckbox = new Flags.FlagCheckBox<E> { AutoSize=true };
                flagCheckbox.SetModel(fm);
                flowLayoutPanel1.Controls.Add(flagCheckbox);
            });
            flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        public String Title
        {
            get { return groupBox1.Text; }
            set { groupBox1.Text = value; }
        }
    }
}
