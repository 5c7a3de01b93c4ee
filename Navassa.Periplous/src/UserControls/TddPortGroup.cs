/*
 * Lays out the port-level TDD child controls and turns them on or off from model notifications.
 * SetModel passes the models to each child, then subscribes this control to the channel model and
 * the port's TDD model. The channel enable mode gates the whole control. The TDD enable flag gates
 * only the inner layout, so the enable group above it stays usable.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.TDD;
using Navassa.Periplous.ViewModels;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls {
    public partial class TddPortGroup : UserControl, IModelSubscriber<ChannelModel>, IModelSubscriber<TddChannelModel> {
        public TddPortGroup() {
            InitializeComponent();
        }

        public void SetModel(TddConfigurationModel configurationModel, ChannelModel channelModel, PortModel portModel) {
            this.tddPortEnableGroup1.SetModel(channelModel, portModel);
            this.tddPinControl1.SetModel(configurationModel, portModel);
            this.tddTollgateControl1.SetModel(configurationModel, portModel);
            this.tollgateLagsPinGroup1.SetModel(configurationModel, portModel);
            // Subscription comes after the children get their models. Until a matching
            // notification arrives, both Enabled states stay as the designer left them.
            channelModel.AddSubscriber(this);
            portModel.TDD.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(TddChannelModel model, string propertyName) {
            if (propertyName == TddChannelModel.ModelProperty.TddEnableString) {
                this.innerFlowLayout.Enabled = model.TddEnable;
            }
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName) {
            if (propertyName == ChannelModel.ModelProperty.ChannelEnableModeString) {
                // Any mode other than AutomatedTdd disables this control and every child in it.
                this.Enabled = ChannelEnableMode.AutomatedTdd == model.ChannelEnableMode;
            }
        }
    }
}
