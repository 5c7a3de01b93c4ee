/*
 * Configuration task for the FPGA's automated TDD state machine, which does nothing when automated
 * TDD is off. When it is on, the task logs a comment, routes every TDD row that has an assigned
 * GPIO to hardware-driven output, and then loads the TDD configuration object.
 */
using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.webRPC.SpecialEntries;
using Navassa.Periplous.ViewModels.GPIO;
using System.Linq;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class TddConfigurationTask : BaseConfigurationTask
    {
        public TddConfigurationTask(NavassaPeriplous plugin) : base(plugin) { }

        public override void Dirty(Restriction restriction)
        {
            DeviceModel.TDD.IsDirty = true;
        }

        public override void Do(Restriction restriction)
        {
            if (DeviceModel.AutomatedTddEnable)
            {
                // The null-conditional skips the log entry when the FPGA device has no logger.
                LoggingInterceptor.GetLogger(platform.Fpga9001Device)?.RecordLogEntry(new CommentLogEntry("FPGA configure automated TDD state machine and associated GPIO pins if applicable."));

                // Each selected row becomes an output pin that starts cleared, runs in hardware
                // mode and is sourced from its signal type; ToHWSource must return a value for
                // every such row, or .Value throws.
                var gpio_pin_cfgs = DeviceModel.TDD.ListViewModel.AllRows
                    .ToList()
                    .Where(row => row.HasGPIO && row.GPIO != DortaTor.EvalClient.Adrv9001.adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED)
                    .Select
                        (
                            row => new fpga9001_GpioPinCfg_t
                            {
                                pin = NavassaDigitalGpioReservationsModel.ToFpgaPin(row.GPIO),
                                dataOut = fpga9001_GpioDataOut_e.FPGA9001_GPIO_DATAOUT_CLEAR,
                                direction = fpga9001_GpioDirection_e.FPGA9001_GPIO_DIRECTION_OUTPUT,
                                hwSourceMode = TddSignalTypeViewModel.ToHWSource(row.SignalType).Value,
                                mode = fpga9001_GpioMode_e.FPGA9001_GPIO_MODE_HARDWARE
                            }
                        )
                    .ToArray();

                // Pin setup is skipped when no row has a GPIO, but the state machine is still
                // configured afterwards.
                if (0 != gpio_pin_cfgs.Length)
                {
                    platform.Fpga9001Device.gpio.pin_SourceMode_Configure(gpio_pin_cfgs, (uint)gpio_pin_cfgs.Length);
                }

                platform.Fpga9001Device.tdd.Configure(DeviceModel.TDD.Struct);
            }
        }
    }
}
