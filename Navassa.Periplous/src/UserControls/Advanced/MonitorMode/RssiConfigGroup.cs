/*
 * Binds four RSSI settings of an RssiConfigModel to bounded text boxes in both directions.
 * SetModel builds, for each setting, a getter transaction that copies the model value into its box
 * and a setter transaction that writes a submitted box value back. It hooks the setters to the
 * boxes' Submit events and then subscribes this control to the model. NotifyPropertyChanged routes
 * each changed property name to the matching getter so that box refreshes.
 */
using Raldaren.Thisavros.Forms;
using Navassa.Periplous.Models.MonitorMode;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls.Advanced.MonitorMode
{
    public partial class RssiConfigGroup : 
        UserControl, IModelSubscriber<RssiConfigModel>
    {
        /// <summary>
        /// These transaction properties stay null until SetModel runs, which is why
        /// NotifyPropertyChanged calls them with the null-conditional operator.
        /// </summary>
        protected BoundedTextBoxGetterTransaction<double> DetectionThresholdGet { get; set; }
        protected BoundedTextBoxSetterTransaction<double> DetectionThresholdSet { get; set; }
        protected BoundedTextBoxGetterTransaction<uint> MeasurementDurationGet { get; set; }
        protected BoundedTextBoxSetterTransaction<uint> MeasurementDurationSet { get; set; }
        protected BoundedTextBoxGetterTransaction<byte> MeasurementsStartPeriodGet { get; set; }
        protected BoundedTextBoxSetterTransaction<byte> MeasurementsStartPeriodSet { get; set; }
        protected BoundedTextBoxGetterTransaction<byte> NumberOfMeasurementsGet { get; set; }
        protected BoundedTextBoxSetterTransaction<byte> NumberOfMeasurementsSet { get; set; }

        public RssiConfigGroup()
        {
            InitializeComponent();

            // Difference between mdBFS steps is 100
            thresholdTextbox.BoundsAndStepSize(-98, 0, 0.1);
        }

        public void SetModel(RssiConfigModel rssiModel)
        {
            // The model keeps the threshold in thousandths of a dBFS, so the getter divides by
            // 1000 as a double: -45500 is shown as -45.5.
            DetectionThresholdGet = new BoundedTextBoxGetterTransaction<double>(
                thresholdTextbox,
                () => rssiModel.DetectionThreshold_mdBFS * 1.0 / 1000,
                rssiModel.PrefixedProperty(nameof(rssiModel.DetectionThreshold_mdBFS)));
            
            // This is the reverse of the getter's scaling: the box value is multiplied by 1000 and
            // cast to int, which truncates toward zero, so -45.5 is stored as -45500.
            DetectionThresholdSet = new BoundedTextBoxSetterTransaction<double>(
                x => rssiModel.DetectionThreshold_mdBFS = (int)(1000 * x),
                rssiModel.PrefixedProperty(nameof(rssiModel.DetectionThreshold_mdBFS)));

            thresholdTextbox.Submit += DetectionThresholdSet.Set;
            
            MeasurementDurationGet = new BoundedTextBoxGetterTransaction<uint>(
                durationTextbox, 
                () => rssiModel.MeasurementDuration_samples,
                rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementDuration_samples)));

            MeasurementDurationSet = new BoundedTextBoxSetterTransaction<uint>(
                x => rssiModel.MeasurementDuration_samples = x,
                rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementDuration_samples)));

            durationTextbox.Submit += MeasurementDurationSet.Set;

            MeasurementsStartPeriodGet = new BoundedTextBoxGetterTransaction<byte>(
                periodTextbox, 
                () => rssiModel.MeasurementsStartPeriod_ms,
                rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementsStartPeriod_ms)));

            MeasurementsStartPeriodSet = new BoundedTextBoxSetterTransaction<byte>(
                x => rssiModel.MeasurementsStartPeriod_ms = x,
                rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementsStartPeriod_ms)));

            periodTextbox.Submit += MeasurementsStartPeriodSet.Set;

            // The spin box is bound through its inner textbox, so the getter writes into that
            // textbox rather than into the spin control itself.
            NumberOfMeasurementsGet = new BoundedTextBoxGetterTransaction<byte>(
                numMeasurementsSpinbox.textbox, 
                ()=> rssiModel.NumberOfMeasurementsToAverage,
                rssiModel.PrefixedProperty(nameof(rssiModel.NumberOfMeasurementsToAverage)));

            NumberOfMeasurementsSet = new BoundedTextBoxSetterTransaction<byte>(
                x => rssiModel.NumberOfMeasurementsToAverage = x,
                rssiModel.PrefixedProperty(nameof(rssiModel.NumberOfMeasurementsToAverage)));

            numMeasurementsSpinbox.textbox.Submit += NumberOfMeasurementsSet.Set;
            // Spin clicks go through the same setter as typed submits, passing the spin control's
            // inner textbox and the event argument.
            numMeasurementsSpinbox.Spin += (x, y) => { NumberOfMeasurementsSet.Set((x as UInt8SpinTextBox).textbox, y); };

            // Subscribing comes last, after every getter exists, so any notification from the
            // model finds a getter to call.
            rssiModel.AddSubscriber(this);
        }

        /// <summary>
        /// The property name is matched against the bare nameof of each property; a name that
        /// matches none of the four is ignored.
        /// </summary>
        public void NotifyPropertyChanged(RssiConfigModel model, string propertyName)
        {
            if (propertyName == nameof(model.MeasurementDuration_samples))
            {
                MeasurementDurationGet?.Get();
                return;
            }
            if (propertyName == nameof(model.MeasurementsStartPeriod_ms))
            {
                MeasurementsStartPeriodGet?.Get();
                return;
            }
            if (propertyName == nameof(model.NumberOfMeasurementsToAverage))
            {
                NumberOfMeasurementsGet?.Get();
                return;
            }
            if (propertyName == nameof(model.DetectionThreshold_mdBFS))
            {
                DetectionThresholdGet?.Get();
                return;
            }
        }
    }
}
