/*
 * Tracks whether each receive front end is enabled and keeps pin reservations in step with that
 * state. Enabling frees nothing and reserves the analog GPIO pin; disabling frees it. The channel
 * 1 variant also reserves or frees auxiliary DAC 1 on the same transitions, while channel 2 uses
 * only its pin.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.Auxiliary;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.Rx
{
  public class Rx1FrontEndModel : RxFrontEndModel
  {
    private Navassa.Periplous.ViewModels.Auxiliary.NavassaAuxDacReservationsModel dacReservations { get; }
    public Rx1FrontEndModel(string parentPrefix, NavassaAnalogGpioReservationsModel _gpioReservations, NavassaAuxDacReservationsModel _dacReservations) : base(parentPrefix, _gpioReservations, common_ChannelNumber_e.CHANNEL_1, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_03)
    {
      this.dacReservations = _dacReservations;
    }
    public override bool Enabled
    {
      get => base.Enabled;
      set
      {
        // Reserve or free the DAC pin only when the value changes, like the base pin reservation.
        bool wasEnabled = base.Enabled;
        // The base setter runs first, so the pin is handled before the DAC. The early return stops
        // a repeated write from reserving or freeing the DAC a second time.
        base.Enabled = value;
        if (wasEnabled == value)
        {
          return;
        }
        if (value)
        {
          dacReservations.Reserve(adrv9001_AuxDac_e.ADRV9001_AUXDAC_1);
        }
        else
        {
          dacReservations.Free(adrv9001_AuxDac_e.ADRV9001_AUXDAC_1);
        }
      }
    }
  }
  /// <summary>
  /// Has no DAC, so enabling it reserves only analog pin 07.
  /// </summary>
  public class Rx2FrontEndModel : RxFrontEndModel
  {
    public Rx2FrontEndModel(string parentPrefix, NavassaAnalogGpioReservationsModel _gpioReservations) : base(parentPrefix, _gpioReservations, common_ChannelNumber_e.CHANNEL_2, adrv9001_GpioPin_e.ADRV9001_GPIO_ANALOG_07)
    {
    }
  }
  public abstract class RxFrontEndModel : AbstractPortSpecificModel<RxFrontEndModel>
  {
    private bool _enabled;

    protected override string SettingsPrefix { get; }
    private NavassaAnalogGpioReservationsModel gpioReservations { get; }
    /// <summary>
    /// Set by the subclass: ANALOG_03 for channel 1 and ANALOG_07 for channel 2.
    /// </summary>
    public adrv9001_GpioPin_e AGPIOPin { get; }
    public RxFrontEndModel(string parentPrefix, NavassaAnalogGpioReservationsModel _gpioReservations, common_ChannelNumber_e channelIndex, adrv9001_GpioPin_e agpioPin) : base(channelIndex, common_Port_e.RX)
    {
      SettingsPrefix = parentPrefix + ".RxFrontEnd";
      this.gpioReservations = _gpioReservations;
      this.AGPIOPin = agpioPin;
    }
    public virtual bool Enabled
    {
      get => _enabled;
      set
      {
        if (_enabled != value)
        {
          // The pin is reserved or freed before _enabled is stored and PropertyChanged is raised;
          // writing the current value touches neither.
          if (value)
          {
            ((GpioReservationsModel<NavassaAnalogGpioReservationsModel, adrv9001_GpioPin_e>)gpioReservations).Reserve(AGPIOPin);
          }
          else
          {
            ((GpioReservationsModel<NavassaAnalogGpioReservationsModel, adrv9001_GpioPin_e>)gpioReservations).Free(AGPIOPin);
          }
          _enabled = value;

          PropertyChanged(nameof(Enabled));
        }
      }
    }
  }
}
