/*
 * Drives two chart Y axes from two receivers' gain settings. The axes are created once with
 * default ranges and exposed as public fields, and three closures recompute their visibility and
 * range from current model state. Gain-bit changes refresh both visibilities, port changes refresh
 * only the gain-index visibility, and min/max gain-index changes refresh the gain-index range.
 * Handlers ignore the property name, so any notification from a source triggers its refresh.
 */
using System;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using NationalInstruments.UI;

namespace Navassa.Periplous.Listeners
{
    public class GainChangeListener : IModelSubscriber<GainBitsModel>, IModelSubscriber<PortModel>, IModelSubscriber<MinMaxGainIndexModel>
    {
        public YAxis GainChangeAxis;
        public YAxis GainIndexAxis;

        private Action assignGainChangeAxisVisibility { get; }
        private Action assignGainIndexAxisVisibility { get; }
        private Action assignGainIndexAxisRange { get; }

        /// <summary>
        /// Listens to property changes on a pair of receivers to set the visibility and range of the gain axes.
        /// </summary>
        public GainChangeListener(Models.PortModels.RxPortModel rx1, Models.PortModels.RxPortModel rx2, GainBitsModel gainBitsModel1, GainBitsModel gainBitsModel2)
        {
            // Visibility is not set here, so the axes keep their defaults until the first
            // notification arrives.
            GainChangeAxis = new YAxis() { Caption = "Gain Change", Range = new Range(0, 1) };
            GainIndexAxis = new YAxis() { Caption = "Gain Index", Range = new Range(0, 255) };

            assignGainChangeAxisVisibility = () => GainChangeAxis.Visible = gainBitsModel1.Enabled || gainBitsModel2.Enabled;
            // The gain index axis is shown only when some receiver has gain bits enabled and an
            // IQ22 signal type.
            assignGainIndexAxisVisibility = () => GainIndexAxis.Visible = (gainBitsModel1.Enabled && ViewModels.DeviceConfigTab.RxChannelSignalTypes.IQ22 == rx1.SignalType) || (gainBitsModel2.Enabled && ViewModels.DeviceConfigTab.RxChannelSignalTypes.IQ22 == rx2.SignalType);
            // The range spans both receivers. For example, rx1 at 187..255 and rx2 at 195..240
            // give 187..255.
            assignGainIndexAxisRange = () => GainIndexAxis.Range = new Range(Math.Min(rx1.GainIndex.MinMaxGainIndex.MinAgcGainIndex, rx2.GainIndex.MinMaxGainIndex.MinAgcGainIndex), Math.Max(rx1.GainIndex.MinMaxGainIndex.MaxAgcGainIndex, rx2.GainIndex.MinMaxGainIndex.MaxAgcGainIndex));

            gainBitsModel1.AddSubscriber(this);
            gainBitsModel2.AddSubscriber(this);
            // The port models are subscribed so that signal type changes refresh the gain index
            // axis visibility.
            rx1.AddSubscriber(this);
            rx2.AddSubscriber(this);
            rx1.GainIndex.MinMaxGainIndex.AddSubscriber(this);
            rx2.GainIndex.MinMaxGainIndex.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(GainBitsModel gainBitsModel, String propertyName)
        {
            assignGainChangeAxisVisibility();
            assignGainIndexAxisVisibility();
        }

        public void NotifyPropertyChanged(PortModel portModel, String propertyName)
        {
            assignGainIndexAxisVisibility();
        }

        public void NotifyPropertyChanged(MinMaxGainIndexModel model, string propertyName)
        {
            assignGainIndexAxisRange();
        }
    }
}
