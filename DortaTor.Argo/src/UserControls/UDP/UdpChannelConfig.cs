/*
 * Edits one UDP channel as a row of four host octets, a port and an enable box. RegisterPlugin
 * must be called before the row does anything: it labels the row, hands the plugin to the
 * channel's UDP model, builds a getter and setter transaction for each field, wires each control's
 * Submit or CheckedChanged event to its setter, and finally subscribes the row to the model. User
 * edits therefore go from control to setter to model, while NotifyPropertyChanged carries model
 * changes back by running the matching getters to refresh the controls.
 */
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;
using DortaTor.Argo.Models;

namespace DortaTor.Argo.UserControls.UDP
{
    public partial class UdpChannelConfig : UserControl, IModelSubscriber<UdpModel>
    {
        public UdpChannelConfig()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(IPeriplous plugin, IPortModel model)
        {
            var udp = model.UDP;

            // The port's text and channel index are joined directly: a port shown as "Rx" with
            // index 1 gives "Rx1".
            channelLabel.Text = model.Port.ToString() + model.ChannelIndex;

            udp.RegisterPlugin(plugin);
            
            new PortEnableListener<IPortModel>(model, this);
            
            // Each getter and setter pair shares the same prefixed property key; the getter also
            // holds the control it refreshes.
            EnableGet = new CheckBoxGetterTransaction(enableBox, (delegate { return udp.Enabled; }), udp.PrefixedProperty ("Enabled"));
            EnableSet = new CheckBoxSetterTransaction((delegate (bool x) { udp.Enabled = x; }), udp.PrefixedProperty ("Enabled"));
            enableBox.CheckedChanged += EnableSet.Set;
            
            // The four octet boxes map left to right onto Host0 through Host3.
            Host0Get = new BoundedTextBoxGetterTransaction<byte>(uInt8TextBox1, (delegate { return udp.Host0; } ), udp.PrefixedProperty ("Host0"));
            Host0Set = new BoundedTextBoxSetterTransaction<byte>((delegate (byte x) { udp.Host0 = x; }), udp.PrefixedProperty ("Host0"));
            uInt8TextBox1.Submit += Host0Set.Set;
            
            Host1Get = new BoundedTextBoxGetterTransaction<byte>(uInt8TextBox2, (delegate { return udp.Host1; } ), udp.PrefixedProperty ("Host1"));
            Host1Set = new BoundedTextBoxSetterTransaction<byte>((delegate (byte x) { udp.Host1 = x; }), udp.PrefixedProperty ("Host1"));
            uInt8TextBox2.Submit += Host1Set.Set;
            
            Host2Get = new BoundedTextBoxGetterTransaction<byte>(uInt8TextBox3, (delegate { return udp.Host2; } ), udp.PrefixedProperty ("Host2"));
            Host2Set = new BoundedTextBoxSetterTransaction<byte>((delegate (byte x) { udp.Host2 = x; }), udp.PrefixedProperty ("Host2"));
            uInt8TextBox3.Submit += Host2Set.Set;
            
            Host3Get = new BoundedTextBoxGetterTransaction<byte>(uInt8TextBox4, (delegate { return udp.Host3; } ), udp.PrefixedProperty ("Host3"));
            Host3Set = new BoundedTextBoxSetterTransaction<byte>((delegate (byte x) { udp.Host3 = x; }), udp.PrefixedProperty ("Host3"));
            uInt8TextBox4.Submit += Host3Set.Set;
            
            PortGet = new BoundedTextBoxGetterTransaction<ushort>(uInt16TextBox1, (delegate { return udp.Port; } ), udp.PrefixedProperty ("Port"));
            PortSet = new BoundedTextBoxSetterTransaction<ushort>((delegate (ushort x) { udp.Port = x; }), udp.PrefixedProperty ("Port"));
            uInt16TextBox1.Submit += PortSet.Set;

            // Subscribing happens last, after every getter exists; the null-conditional calls in
            // NotifyPropertyChanged cover a notification arriving while these are still unset.
            udp.AddSubscriber(this);
        }

        /// <summary>
        /// Kept so NotifyPropertyChanged can reach the getters; all are null until RegisterPlugin
        /// runs.
        /// </summary>
        private BoundedTextBoxGetterTransaction<byte> Host0Get { get; set; }
        private BoundedTextBoxSetterTransaction<byte> Host0Set { get; set; }
        private BoundedTextBoxGetterTransaction<byte> Host1Get { get; set; }
        private BoundedTextBoxSetterTransaction<byte> Host1Set { get; set; }
        private BoundedTextBoxGetterTransaction<byte> Host2Get { get; set; }
        private BoundedTextBoxSetterTransaction<byte> Host2Set { get; set; }
        private BoundedTextBoxGetterTransaction<byte> Host3Get { get; set; }
        private BoundedTextBoxSetterTransaction<byte> Host3Set { get; set; }
        private BoundedTextBoxGetterTransaction<ushort> PortGet { get; set; }
        private BoundedTextBoxSetterTransaction<ushort> PortSet { get; set; }
        private CheckBoxGetterTransaction EnableGet { get; set; }
        private CheckBoxSetterTransaction EnableSet { get; set; }

        public void NotifyPropertyChanged(UdpModel model, string propertyName)
        {
            switch(propertyName)
                {
                // One "Host" notification refreshes all four octet boxes at once; property names
                // not listed here are ignored.
                case "Host":
                    Host0Get?.Get();
                    Host1Get?.Get();
                    Host2Get?.Get();
                    Host3Get?.Get();
                    break;
                case "Port":
                    PortGet?.Get();
                    break;
                case "Enabled":
                    EnableGet?.Get();
                    break;
                }
        }
    }
}
