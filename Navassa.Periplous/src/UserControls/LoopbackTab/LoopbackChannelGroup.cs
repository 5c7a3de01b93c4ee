/*
 * Shows two loopback checkboxes for one channel and keeps them in step with a channel model, while
 * a device model supplies the part name in their labels. SetModel first rewrites the designer's
 * channel-1 labels for the model's channel index. It then pairs each checkbox with a getter
 * transaction that reads the model value into it and a setter transaction that writes changes
 * back, and finally subscribes to both models. The two NotifyPropertyChanged overloads then
 * refresh a checkbox, enable or disable the group, or rename the part.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.LoopbackTab
{
    public partial class LoopbackChannelGroup : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<ChannelModel>
    {
        private CheckBoxGetterTransaction RxToTxGet { get; set; }
        private CheckBoxSetterTransaction RxToTxSet { get; set; }

        private CheckBoxGetterTransaction TxToRxGet { get; set; }
        private CheckBoxSetterTransaction TxToRxSet { get; set; }

        public LoopbackChannelGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel)
        {
            // Every "1" in the group title is replaced, so with ChannelIndex 2, "Channel 1
            // Loopback" becomes "Channel 2 Loopback".
            groupBox1.Text = groupBox1.Text.Replace("1", channelModel.ChannelIndex.ToString());

            // The checkbox labels replace only "Rx1" and "Tx1", so the "1" in "ADRV9001" is kept:
            // with index 2, "Enable Tx1 SSI to Rx1 SSI loopback in ADRV9001" becomes "Enable Tx2
            // SSI to Rx2 SSI loopback in ADRV9001".
            rxToTxBox.Text = rxToTxBox.Text
                .Replace("Rx1", "Rx" + channelModel.ChannelIndex)
                .Replace("Tx1", "Tx" + channelModel.ChannelIndex);

            txToRxBox.Text = txToRxBox.Text
                .Replace("Rx1", "Rx" + channelModel.ChannelIndex)
                .Replace("Tx1", "Tx" + channelModel.ChannelIndex);

            RxToTxGet = new CheckBoxGetterTransaction(
                rxToTxBox,
                () => channelModel.RxToTxLoopback,
                channelModel.PrefixedProperty("RxToTxLoopback")
            );

            RxToTxSet = new CheckBoxSetterTransaction(
                x => channelModel.RxToTxLoopback = x,
                channelModel.PrefixedProperty("RxToTxLoopback")
            );

            rxToTxBox.CheckedChanged += RxToTxSet.Set;

            TxToRxGet = new CheckBoxGetterTransaction(
                txToRxBox,
                () => channelModel.TxToRxLoopback,
                channelModel.PrefixedProperty("TxToRxLoopback")
            );

            TxToRxSet = new CheckBoxSetterTransaction(
                x => channelModel.TxToRxLoopback = x,
                channelModel.PrefixedProperty("TxToRxLoopback")
            );

            txToRxBox.CheckedChanged += TxToRxSet.Set;

            // Subscription comes after the label rewrite and the transaction setup, so the Product
            // handler's regex works on the channel-specific text and change notifications find the
            // getters already built.
            deviceModel.AddSubscriber(this);
            channelModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "RxToTxLoopback": RxToTxGet?.Get(); break;
                case "TxToRxLoopback": TxToRxGet?.Get(); break;
                // Turning the channel off disables this whole control, its checkboxes included.
                case "ChannelEnabled": Enabled = model.ChannelEnabled; break;
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "Product":
                {
                    var specificPart = "";
                    switch (model.Product)
                    {
                        case DortaTor.EvalClient.Adrv9001.adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002:
                            specificPart = "ADRV9002";
                            break;
                        case DortaTor.EvalClient.Adrv9001.adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9003:
                            specificPart = "ADRV9003";
                            break;
                        case DortaTor.EvalClient.Adrv9001.adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9004:
                            specificPart = "ADRV9004";
                            break;
                        case DortaTor.EvalClient.Adrv9001.adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9005:
                            specificPart = "ADRV9005";
                            break;
                        case DortaTor.EvalClient.Adrv9001.adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9006:
                            specificPart = "ADRV9006";
                            break;
                    }
                    // The pattern matches ADRV900 followed by any single digit, so the part name
                    // is found again on each Product change, for example ADRV9001 to ADRV9003 and
                    // later to ADRV9005.
                    rxToTxBox.Text = Regex.Replace(rxToTxBox.Text, "ADRV900\\d", specificPart);
                    txToRxBox.Text = Regex.Replace(txToRxBox.Text, "ADRV900\\d", specificPart);
                    break;
                }
            }
        }
    }
}
