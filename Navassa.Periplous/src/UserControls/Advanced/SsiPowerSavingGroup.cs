/*
 * Lets the user choose one channel's SSI power-down level from a combo box that lists
 * adrv9001_SsiPowerDown_e values. SetModel captions the group with the channel index. It builds a
 * getter that reads the level from the channel model and a setter fed by SelectedIndexChanged. It
 * then subscribes to the channel model, so NotifyPropertyChanged can refresh the box.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;

using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.Advanced
{
    /// <summary>
    /// The SSI power-down level of one channel.
    /// </summary>
    public class SsiPowerSavingGroup : UserControl, IModelSubscriber<ChannelModel>
    {
        private GroupBox groupBox1;
        private EnumComboBox<adrv9001_SsiPowerDown_e> ssiPowerDownBox;

        ComboBoxEnumGetterTransaction<adrv9001_SsiPowerDown_e> SsiPowerDownGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_SsiPowerDown_e> SsiPowerDownSet { get; set; }

        public SsiPowerSavingGroup()
        {
            this.InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel)
        {
            // For channel 2, the caption reads "Channel 2 SSI Power Down".
            this.groupBox1.Text = $"Channel {channelModel.ChannelIndex} SSI Power Down";

            this.SsiPowerDownGet = new ComboBoxEnumGetterTransaction<adrv9001_SsiPowerDown_e>(this.ssiPowerDownBox, () => channelModel.SsiPowerDown, channelModel.PrefixedProperty(nameof(ChannelModel.SsiPowerDown)));
            this.SsiPowerDownSet = new ComboBoxEnumSetterTransaction<adrv9001_SsiPowerDown_e>(x => channelModel.SsiPowerDown = x, channelModel.PrefixedProperty(nameof(ChannelModel.SsiPowerDown)));
            this.ssiPowerDownBox.SelectedIndexChanged += this.SsiPowerDownSet.Set;

            channelModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            // Only SsiPowerDown changes reach the getter. The null check drops notifications that
            // arrive before SetModel.
            if (nameof(ChannelModel.SsiPowerDown) == propertyName)
                this.SsiPowerDownGet?.Get();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "SSI Power Down", Dock = DockStyle.Fill };
            this.ssiPowerDownBox = new EnumComboBox<adrv9001_SsiPowerDown_e> { Location = new System.Drawing.Point(15, 25), Size = new System.Drawing.Size(260, 21) };
            this.groupBox1.Controls.Add(this.ssiPowerDownBox);
            this.Controls.Add(this.groupBox1);
            this.Name = "SsiPowerSavingGroup";
            this.Size = new System.Drawing.Size(290, 60);
        }
    }
}
