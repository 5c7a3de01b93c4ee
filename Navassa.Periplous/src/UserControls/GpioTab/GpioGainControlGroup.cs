/*
 * Binds the Rx gain control GPIO panel to one receive port's models. SetModel titles the group by
 * channel, hands the shared GPIO reservations model and a target pin or crumb to each selector,
 * and builds two label transactions whose text follows the AGC detection mode. It then subscribes
 * the control to the gain index and AGC models. Later changes arrive through the two
 * NotifyPropertyChanged overloads, which refresh the labels, the peak detection title and the
 * enabled state of the increment and decrement selectors.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.UserControls.GainControlTab;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.GpioTab
{
	public partial class GpioGainControlGroup : UserControl, IModelSubscriber<RxGainIndexModel>, IModelSubscriber<AgcModel>
	{
		/// <summary>
		/// Only lays out the child controls; no model is bound until SetModel runs.
		/// </summary>
		public GpioGainControlGroup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both transactions stay null until SetModel assigns them, which is why
		/// NotifyPropertyChanged calls Get through the null-conditional operator.
		/// </summary>
		private LabelGetterTransaction OverrangeLabelGet { get; set; }
		private LabelGetterTransaction UnderrangeLabelGet { get; set; }

		public void SetModel(
			NavassaDigitalGpioReservationsModel viewModel,
			RxPortModelBase rxPort)
		{
			var channelModel = rxPort.GainIndex;
			// The channel enum is cast to uint for the title, so a channel value of 2 gives "Rx2
			// Gain Control".
			groupBox1.Text = $"Rx{(uint)channelModel.Channel} Gain Control";
			var agcModel = channelModel.Agc;
			var incDecControlPins = channelModel.IncDecPinConfiguration;
			var readoutPins = channelModel.ReadoutPinConfiguration;
			this.gainIndexControlModeControl1.SetModel(channelModel);
			this.detectionModeControl1.SetModel(agcModel);
			// The seed/save and freeze selectors take a pin model directly. The crumb selectors
			// and the increment/decrement selectors take a configuration model plus a property
			// name from nameof.
			this.seedSaveSelector.SetModel(viewModel,
				rxPort.InterfaceGain.SeedPin);
			this.overrangePinSelector.SetModel(viewModel, agcModel.DetectionPinConfiguration, nameof(GainControlDetectionPinConfigurationModel.UnderrangeCrumb));
			this.underrangePinSelector.SetModel(viewModel, agcModel.DetectionPinConfiguration, nameof(GainControlDetectionPinConfigurationModel.OverrangeCrumb));
			this.gainIncrementSelector.SetModel(viewModel,
				incDecControlPins, nameof(GainControlPinConfigurationModel.IncrementPin));
			this.gainDecrementSelector.SetModel(viewModel,
				incDecControlPins, nameof(GainControlPinConfigurationModel.DecrementPin));
			changeBitAndBit6Selector.SetModel(viewModel, readoutPins, nameof(GainIndexReadoutPinConfigurationModel.ChangeBitAndBit06));
			bit5AndBit4Selector.SetModel(viewModel, readoutPins, nameof(GainIndexReadoutPinConfigurationModel.Bits05And04));
			bit3AndBit2selector.SetModel(viewModel, readoutPins, nameof(GainIndexReadoutPinConfigurationModel.Bits03And02));
			bit1AndBit0Selector.SetModel(viewModel, readoutPins, nameof(GainIndexReadoutPinConfigurationModel.Bits01And00));
			agcFreezePinSelector.SetModel(viewModel, agcModel.FreezePin);

            // The lambda captures agcModel, so each Get re-reads the current Mode. Any mode other
            // than the two listed cases yields empty text.
            OverrangeLabelGet = new LabelGetterTransaction(highThreshLabel, 
                () =>
                {
					switch (agcModel.Mode)
					{
						case adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER:
							return "APD Hi Thrshld Count Exceeded (Overload)" + "\n" +
								"APD Lo Thrshld Count Exceeded (Not Underload)";
						case adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK:
							return "APD Hi Thrshld Count Exceeded (Overload)" + "\n" +
								"HB Hi Thrshld Count Exceeded (Overload)";
						default:
							return "";
					}
				}, agcModel.PrefixedProperty("OverrangeLabel"));

			UnderrangeLabelGet = new LabelGetterTransaction(lowThreshLabel, 
				() =>
				{ 
					switch (agcModel.Mode)
					{
						case adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER:
							return "Inner High Threshold Exceeded (Overload)" + "\n" +
								"Inner Low Threshold Not Exceeded (Underload)";
						case adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK:
							return "APD Lo Thrshld Count Exceeded (Not Underload)" + "\n" +
								"HB Lo Thrshld Count Exceeded (Not Underload)";
						default:
							return "";
					}
				}, agcModel.PrefixedProperty("UnderrangeLabel"));

			// Subscribing comes last, so notifications arrive only after every selector and both
			// label transactions exist.
			channelModel.AddSubscriber(this);
			agcModel.AddSubscriber(this);
		}

		public void NotifyPropertyChanged(AgcModel model, string propertyName)
		{
			// Only Mode changes are handled; every other AGC property name is ignored.
			if (propertyName == nameof(AgcModel.Mode))
			{
				OverrangeLabelGet?.Get();
				UnderrangeLabelGet?.Get();

				ControlUtilities.ExecuteThreadSafe(this, () => 
				{
					// PEAK gives "Peak Detection"; every other mode, including ones without label
					// text above, gives "Peak and Power Detection".
					peakDetection.Text = adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK == model.Mode ? "Peak Detection" : "Peak and Power Detection";
				});
			}
		}

		public void NotifyPropertyChanged(RxGainIndexModel model, string propertyName)
		{
			if (propertyName == nameof(RxGainIndexModel.GainControlMode))
			{
				// The increment and decrement selectors stay enabled only in pin gain-control
				// mode; any other mode disables both.
				bool isManual = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN == model.GainControlMode;
				gainIncrementSelector.Enabled = isManual;
				gainDecrementSelector.Enabled = isManual;
			}
		}
	}
}
