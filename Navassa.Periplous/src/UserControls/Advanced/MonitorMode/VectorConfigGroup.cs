using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using Navassa.Periplous.Models.MonitorMode;

namespace Navassa.Periplous.UserControls.Advanced.MonitorMode
{
    /// <summary>
    /// The monitor-mode sync vectors: one box per vector chooses whether it is used (a bit of
    /// VectorMask), beside its 64-bit value.
    /// </summary>
    public class VectorConfigGroup : UserControl
    {
        private GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel1;

        public VectorConfigGroup()
        {
            this.InitializeComponent();
        }

        public void SetModel(SyncVectorModel model)
        {
            this.flowLayoutPanel1.SuspendLayout();
            for (byte ii = 0; ii < model.Vector.Length; ii++)
            {
                byte index = ii;
                var checkbox = new VectorCheckbox { Text = $"Vector {index}", Width = 80 };
                checkbox.SetModel(model, index);

                var valueBox = new UInt64TextBox { Width = 130 };
                // The vector array is live inside the struct and raises no notification, so the
                // box is filled once here and each submit writes straight into the array.
                new BoundedTextBoxGetterTransaction<ulong>(valueBox, () => model.Vector[index], model.PrefixedProperty($"Vector[{index}]")).Get();
                var set = new BoundedTextBoxSetterTransaction<ulong>(x => model.Vector[index] = x, model.PrefixedProperty($"Vector[{index}]"));
                valueBox.Submit += set.Set;

                this.flowLayoutPanel1.Controls.Add(checkbox);
                this.flowLayoutPanel1.Controls.Add(valueBox);
            }
            this.flowLayoutPanel1.ResumeLayout();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "Sync Vectors", Dock = DockStyle.Fill };
            this.flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "VectorConfigGroup";
            this.Size = new System.Drawing.Size(510, 239);
        }
    }
}
