using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;

namespace DortaTor.Argo.UserControls.UDP
{
    /// <summary>
    /// UDP streaming settings: one row per port of every channel of the device.
    /// </summary>
    public class UdpForm : ModularView
    {
        public UdpForm() : base(720, 420)
        {
            Title = "UDP Streaming";
        }

        public void RegisterPlugin(IPeriplous plugin)
        {
            FlowLayoutPanel rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

            // Rows follow channel order, then port order within each channel. A device with no
            // ports leaves the panel empty.
            foreach (IPortModel port in plugin.deviceModel.channelModels.SelectMany(channel => channel.portModels))
            {
                UdpChannelConfig row = new UdpChannelConfig();
                row.RegisterPlugin(plugin, port);
                rows.Controls.Add(row);
            }

            Controls.Add(rows);
        }
    }
}
