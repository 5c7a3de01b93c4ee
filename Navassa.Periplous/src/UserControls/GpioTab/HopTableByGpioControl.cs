/*
 * Binds a panel of GPIO pin dropdowns to a frequency hopping model and keeps each dropdown enabled
 * only while its pin is required. SetModel gives every selector the shared reservations view
 * model, its sub-model and a pin key, stores the frequency hopping model, then subscribes this
 * control to the table index model and both gain setup models. Those models call back through the
 * NotifyPropertyChanged overloads, which enable the first N selectors of the matching group, N
 * being NumberOfMandatoryPins. SetModel must run before any gain notification, because that
 * handler reads the stored model.
 */
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.GpioTab
{
	public partial class HopTableByGpioControl : UserControl,
                                                 IModelSubscriber<FhTableIndexByPinModel>,
	                                             IModelSubscriber<FhGainSetupByPinModel>
	{
		/// <summary>
		/// Lets the gain handler tell which of the two gain models sent a notification; null until
		/// SetModel runs.
		/// </summary>
		private FrequencyHoppingModel frequencyHoppingModel;

		public HopTableByGpioControl()
		{
			InitializeComponent();
		}

        public void SetModel(NavassaDigitalGpioReservationsModel viewModel, FrequencyHoppingModel model)
        {
            tableSwitchPinSelector1.SetModel(viewModel, model.TableSelectByPin.SwitchPin);

            // All six table index selectors share one sub-model and differ only by their pin key.
            tableIndexPin1selector.SetModel(viewModel, model.TableIndexByPin, "TABLE_INDEX_PIN_1");
            tableIndexPin2selector.SetModel(viewModel, model.TableIndexByPin, "TABLE_INDEX_PIN_2");
            tableIndexPin3selector.SetModel(viewModel, model.TableIndexByPin, "TABLE_INDEX_PIN_3");
            tableIndexPin4selector.SetModel(viewModel, model.TableIndexByPin, "TABLE_INDEX_PIN_4");
            tableIndexPin5selector.SetModel(viewModel, model.TableIndexByPin, "TABLE_INDEX_PIN_5");
            tableIndexPin6selector.SetModel(viewModel, model.TableIndexByPin, "TABLE_INDEX_PIN_6");

            gainAttenPin1selector.SetModel(viewModel, model.GainSetupByPinModel1, "GAIN_ATTEN_INDEX_PIN_1");
            gainAttenPin2selector.SetModel(viewModel, model.GainSetupByPinModel1, "GAIN_ATTEN_INDEX_PIN_2");
            gainAttenPin3selector.SetModel(viewModel, model.GainSetupByPinModel1, "GAIN_ATTEN_INDEX_PIN_3");
                                                                                 
            // The second gain model reuses the first model's three pin keys, so selectors 4 to 6
            // map to pins 1 to 3 of that model.
            gainAttenPin4selector.SetModel(viewModel, model.GainSetupByPinModel2, "GAIN_ATTEN_INDEX_PIN_1");
            gainAttenPin5selector.SetModel(viewModel, model.GainSetupByPinModel2, "GAIN_ATTEN_INDEX_PIN_2");
            gainAttenPin6selector.SetModel(viewModel, model.GainSetupByPinModel2, "GAIN_ATTEN_INDEX_PIN_3");

            // Assigned before the subscriptions so the gain handler has a model to compare
            // against.
            frequencyHoppingModel = model;
            model.TableIndexByPin.AddSubscriber<FhTableIndexByPinModel>(this);
            model.GainSetupByPinModel1.AddSubscriber<FhGainSetupByPinModel>(this);
            model.GainSetupByPinModel2.AddSubscriber<FhGainSetupByPinModel>(this);
        }

        public void NotifyPropertyChanged(FhTableIndexByPinModel model, string propertyName)
        {
            // Other property names are ignored. Example: a count of 3 enables pins 1 to 3 and
            // disables 4 to 6; a count of 0 disables all six.
            if (propertyName == nameof(FhTableIndexByPinModel.NumberOfMandatoryPins))
            {
                tableIndexPin1selector.Enabled = 1 <= model.NumberOfMandatoryPins;
                tableIndexPin2selector.Enabled = 2 <= model.NumberOfMandatoryPins;
                tableIndexPin3selector.Enabled = 3 <= model.NumberOfMandatoryPins;
                tableIndexPin4selector.Enabled = 4 <= model.NumberOfMandatoryPins;
                tableIndexPin5selector.Enabled = 5 <= model.NumberOfMandatoryPins;
                tableIndexPin6selector.Enabled = 6 <= model.NumberOfMandatoryPins;
            }
        }
        public void NotifyPropertyChanged(FhGainSetupByPinModel model, string propertyName)
        {
            if (propertyName == nameof(FhGainSetupByPinModel.NumberOfMandatoryPins))
            {
                // Reference identity picks the group; any model other than GainSetupByPinModel2
                // drives selectors 1 to 3. Example: a count of 2 on the second model enables
                // selectors 4 and 5 and disables 6.
                if (ReferenceEquals(model, frequencyHoppingModel.GainSetupByPinModel2))
                {
                    gainAttenPin4selector.Enabled = 1 <= model.NumberOfMandatoryPins;
                    gainAttenPin5selector.Enabled = 2 <= model.NumberOfMandatoryPins;
                    gainAttenPin6selector.Enabled = 3 <= model.NumberOfMandatoryPins;
                }
                else
                {
                    gainAttenPin1selector.Enabled = 1 <= model.NumberOfMandatoryPins;
                    gainAttenPin2selector.Enabled = 2 <= model.NumberOfMandatoryPins;
                    gainAttenPin3selector.Enabled = 3 <= model.NumberOfMandatoryPins;
                }
            }
        }
	}
}
