/*
 * Hands one device model to its two channel groups, Channel1 to the first and Channel2 to the
 * second; the groups react to model changes only after SetModel.
 */
using System.Windows.Forms;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel
{
	public partial class ExternalLoopbackPanel : UserControl
	{
		public ExternalLoopbackPanel()
		{
			InitializeComponent();
		}
		public void SetModel(NavassaDeviceModel DeviceModel)
		{
			externalLoopbackChannelGroup1.SetModel(DeviceModel, DeviceModel.Channel1);
			externalLoopbackChannelGroup2.SetModel(DeviceModel, DeviceModel.Channel2);
		}
	}
}
