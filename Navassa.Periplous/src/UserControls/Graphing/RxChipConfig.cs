/*
 * Shows and edits the device model's sample count as a capture length, and resizes the text box's
 * allowed range whenever an Rx port's sample rate changes. RegisterPlugin must be called first: it
 * stores the device model, wires getter and setter transactions to the text box, and subscribes
 * this control to the device model and both channels' Rx ports, whose notifications arrive through
 * the two NotifyPropertyChanged overloads.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.UserControls.GpioTab;

namespace Navassa.Periplous.UserControls.Graphing
{
    public partial class RxChipConfig : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<Models.PortModels.PortModel>
    {
        BoundedTextBoxGetterTransaction<double> CaptureLengthGet { get; set; }

        NavassaDeviceModel deviceModel { get; set; }

        public RxChipConfig()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin, Ports port)
        {
            deviceModel = plugin.DeviceModel;
            systemPowerSavingsPinGroup1.RegisterPlugin(plugin);

            CaptureLengthGet = new BoundedTextBoxGetterTransaction<double>(captureLengthTextBox, () => deviceModel.NumSamples, "NumSamples");
            // The setter runs on each key-up and on submit, casting the double to ulong, which
            // drops any fraction.
            BoundedTextBoxSetterTransaction<double> captureLengthSet = new BoundedTextBoxSetterTransaction<double>(x => deviceModel.NumSamples = (ulong)x, "NumSamples");
            captureLengthTextBox.KeyUp += captureLengthSet.Set;
            captureLengthTextBox.Submit += captureLengthSet.Set;
            deviceModel.AddSubscriber(this);
            deviceModel.Channel1.RxPort.AddSubscriber(this);
            deviceModel.Channel2.RxPort.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(model.NumSamples))
            {

                // Does nothing until RegisterPlugin has built the getter.
                CaptureLengthGet?.Get();
            }
        }
        public void NotifyPropertyChanged(Models.PortModels.PortModel model, string propertyName)
        {
            if (propertyName == nameof(model.SampleRate_Hz))
            {
                // Kept only when no Rx port is enabled; otherwise the slowest enabled port's rate
                // is used.
                ulong serdesRate = 24000;
                if (deviceModel.EnabledRxPorts().Count() > 0)
                {
                    serdesRate = deviceModel.EnabledRxPorts().Select(port => port.SampleRate_Hz).Min();
                }

                const ulong fftMemorySize = 1024 * 1024 * 16;



                // At 1,000,000 Hz, 35 times the rate is 35,000,000, capped at 16,777,216 and
                // halved to 8,388,608.
                ulong maxCaptureLen = Math.Min(35 * serdesRate, fftMemorySize) / 2;
                ulong defaultCaptureLength = 4096;

                // Doubles from 4096 while the next power of two stays within maxCaptureLen:
                // 420000 gives 262144. Below 4096 it stays 4096.
                for (; defaultCaptureLength * 2 <= maxCaptureLen; defaultCaptureLength *= 2)
                {

                }
                // Passes 4096, the rounded power of two and a step of 64 to the box.
                captureLengthTextBox.BoundsAndStepSize(4096, defaultCaptureLength, 64);
            }
        }
    }

}
