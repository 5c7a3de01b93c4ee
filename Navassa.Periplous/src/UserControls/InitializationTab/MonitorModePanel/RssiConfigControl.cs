/*
 * Binds four RSSI settings of an RssiConfigModel to the edit boxes laid out by
 * InitializeComponent. SetModel builds a getter and a setter transaction for each setting, hooks
 * each setter to its box's Submit event so user edits flow into the model, and then subscribes to
 * the model. The model calls NotifyPropertyChanged with the changed property's name, which selects
 * the matching getter to copy the model value back into its box. The detection threshold is shown
 * as a double but stored as an integer scaled by 1000.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.MonitorMode;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.UserControls.InitializationTab.MonitorModePanel
{
	public partial class RssiConfigControl : System.Windows.Forms.UserControl, IModelSubscriber<RssiConfigModel>
	{
		protected BoundedTextBoxGetterTransaction<double> DetectionThresholdGet { get; set; }


		protected BoundedTextBoxSetterTransaction<double> DetectionThresholdSet { get; set; }


		protected BoundedTextBoxGetterTransaction<uint> MeasurementDurationGet { get; set; }


		protected BoundedTextBoxSetterTransaction<uint> MeasurementDurationSet { get; set; }


		protected BoundedTextBoxGetterTransaction<byte> MeasurementsStartPeriodGet { get; set; }


		protected BoundedTextBoxSetterTransaction<byte> MeasurementsStartPeriodSet { get; set; }


		protected BoundedTextBoxGetterTransaction<byte> NumberOfMeasurementsGet { get; set; }


		protected BoundedTextBoxSetterTransaction<byte> NumberOfMeasurementsSet { get; set; }

		public RssiConfigControl()
		{
			InitializeComponent();

			// Must follow InitializeComponent, which creates thresholdTextbox; limits entry to -98
			// through 0 in steps of 0.1.
			thresholdTextbox.BoundsAndStepSize(-98, 0, 0.1);
		}

		public void SetModel(RssiConfigModel rssiModel)
		{
			// The 1.0 factor forces floating division, so a stored -45500 shows as -45.5 instead
			// of truncating to -45.
			DetectionThresholdGet = new BoundedTextBoxGetterTransaction<double>(
				thresholdTextbox,
				() => rssiModel.DetectionThreshold_mdBFS * 1.0 / 1000,
				rssiModel.PrefixedProperty(nameof(rssiModel.DetectionThreshold_mdBFS))
			);

			// Scales back by 1000 for storage, e.g. -45.5 becomes -45500; the int cast drops any
			// fraction below one thousandth.
			DetectionThresholdSet = new BoundedTextBoxSetterTransaction<double>(
				(x) => rssiModel.DetectionThreshold_mdBFS = (int)(1000.0 * x),
				rssiModel.PrefixedProperty(nameof(rssiModel.DetectionThreshold_mdBFS))
			);

			thresholdTextbox.Submit += DetectionThresholdSet.Set;

			MeasurementDurationGet = new BoundedTextBoxGetterTransaction<uint>(
				durationTextbox,
				() => rssiModel.MeasurementDuration_samples,
				rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementDuration_samples))
			);

			MeasurementDurationSet = new BoundedTextBoxSetterTransaction<uint>(
				(x) => rssiModel.MeasurementDuration_samples = x,
				rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementDuration_samples))
			);

			durationTextbox.Submit += MeasurementDurationSet.Set;

			MeasurementsStartPeriodGet = new BoundedTextBoxGetterTransaction<byte>(
				periodTextbox,
				() => rssiModel.MeasurementsStartPeriod_ms,
				rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementsStartPeriod_ms))
			);

			MeasurementsStartPeriodSet = new BoundedTextBoxSetterTransaction<byte>(
				(x) => rssiModel.MeasurementsStartPeriod_ms = x,
				rssiModel.PrefixedProperty(nameof(rssiModel.MeasurementsStartPeriod_ms))
			);

			periodTextbox.Submit += MeasurementsStartPeriodSet.Set;

			NumberOfMeasurementsGet = new BoundedTextBoxGetterTransaction<byte>(
				numMeasurementsSpinbox.textbox,
				() => rssiModel.NumberOfMeasurementsToAverage,
				rssiModel.PrefixedProperty(nameof(rssiModel.NumberOfMeasurementsToAverage))
			);

			NumberOfMeasurementsSet = new BoundedTextBoxSetterTransaction<byte>(
				(x) => rssiModel.NumberOfMeasurementsToAverage = x,
				rssiModel.PrefixedProperty(nameof(rssiModel.NumberOfMeasurementsToAverage))
			);

			numMeasurementsSpinbox.textbox.Submit += NumberOfMeasurementsSet.Set;
			// Spin arrows reach the model through the same setter as a typed submit, passing the
			// spin box's inner textbox.
			numMeasurementsSpinbox.Spin += (x, y) => NumberOfMeasurementsSet.Set((x as UInt8SpinTextBox).textbox, y);

			// Subscribing only after every getter exists lets incoming notifications refresh the
			// boxes.
			rssiModel.AddSubscriber(this);
		}

		public void NotifyPropertyChanged(RssiConfigModel model, string propertyName)
		{
			// Property names without a case are ignored.
			switch (propertyName)
			{
				case nameof(model.MeasurementDuration_samples):
					// The null-conditional call skips notifications that arrive before SetModel
					// has created the getters.
					MeasurementDurationGet?.Get();
					break;

				case nameof(model.MeasurementsStartPeriod_ms):
					MeasurementsStartPeriodGet?.Get();
					break;

				case nameof(model.NumberOfMeasurementsToAverage):
					NumberOfMeasurementsGet?.Get();
					break;

				case nameof(model.DetectionThreshold_mdBFS):
					DetectionThresholdGet?.Get();
					break;
			}
		}
	}
}
