/*
 * A pair of radio buttons that choose the RxA or RxB input for an Rx port. SetModel binds the
 * buttons to rxPort.ActivePort through a getter and setter transaction pair, then subscribes to
 * both the port and the port-switch model. ActivePort notifications re-read the value into the
 * buttons. Every port-switch notification sets Enabled according to whether the switch behavior is
 * Active.
 */
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    public partial class PortSwitchingToggle : UserControl,
        IModelSubscriber<RxPortSwitchModel>,
        IModelSubscriber<PortModel>
    {
        public PortSwitchingToggle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These stay null until SetModel runs, so an earlier ActivePort notification does nothing.
        /// </summary>
        private RadioButtonGetterTransaction<adrv9001_RxRfInputSel_e> PortSwitchGet { get; set; }
        private RadioButtonSetterTransaction<adrv9001_RxRfInputSel_e> PortSwitchSet { get; set; }

        public void SetModel(RxPortSwitchModel portSwitch, RxPortModel rxPort)
        {
            PortSwitchGet = new RadioButtonGetterTransaction<adrv9001_RxRfInputSel_e>(
                new[] {ADRV9001_RX_A, ADRV9001_RX_B},
                () => rxPort.ActivePort,
                rxPort.PrefixedProperty(@"ActivePort"));

            PortSwitchSet = new RadioButtonSetterTransaction<adrv9001_RxRfInputSel_e>(
                x => rxPort.ActivePort = x,
                rxPort.PrefixedProperty(@"ActivePort"));

            // Both buttons are hooked because each of them raises CheckedChanged when the
            // selection moves from one to the other.
            ADRV9001_RX_A.CheckedChanged += PortSwitchSet.Set;
            ADRV9001_RX_B.CheckedChanged += PortSwitchSet.Set;

            rxPort.AddSubscriber(this);
            portSwitch.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case @"ActivePort":
                    PortSwitchGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// This runs for every property name, not only Behavior, and re-evaluates Enabled each
        /// time.
        /// </summary>
        public void NotifyPropertyChanged(RxPortSwitchModel model, string propertyName)
        {
            Enabled = model.Behavior == PortSwitchBehavior.Active;
        }
    }
}
