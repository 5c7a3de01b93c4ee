/*
 * Holds one Tx channel's controls, an attenuation group above a PA ramp group, and binds both to
 * that channel's Tx port model when the plugin is registered.
 */
using Navassa.Periplous.Models.PortModels;
using System.Windows.Forms;
using Navassa.Periplous.UserControls.TxControlTab.PaRamp;
using DortaTor.Argo.Listeners;

namespace Navassa.Periplous.UserControls.TxControlTab
{
    public partial class TxControlChannelGroup : System.Windows.Forms.UserControl
    {
        public TxControlChannelGroup()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin, TxPortModel portModel)
        {
            // The attenuation group receives the whole port model, while the PA ramp group
            // receives only its PaRamp sub-model.
            attenuationGroup1.SetModel(portModel);
            paRampChannelGroup1.RegisterPlugin(plugin, portModel.PaRamp);

            new PortEnableListener<PortModel>(portModel, this);
        }
    }
}
