/*
 * Configures the PA ramp for each dirty Tx port whose model is enabled. It takes the model's
 * structure, fills in the GPIO source and the aux DAC channel, and enables that aux DAC before
 * sending the ramp configuration. It then inspects the ramp to record the actual ramp clock on the
 * model.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Tx;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class TxPaRampConfigurationTask : BaseTxConfigurationTask<PaRampModel>
    {
        public TxPaRampConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.PaRamp) { }

        protected override void innerDo(TxPortModel portModel, PaRampModel model)
        {
            if (model.Enable)
            {
                var paRampCfg = model.Struct;
                paRampCfg.gpioSource = model.Pin.Pin;
                paRampCfg.auxDacChannelSelect = model.AuxDac.Dac;
                // The aux DAC is enabled before PaRamp_Configure, which names the same DAC in
                // auxDacChannelSelect.
                platform.Adrv9001Device.auxdac.Configure(model.AuxDac.Dac, true);
                platform.Adrv9001Device.tx.PaRamp_Configure(model.Channel, paRampCfg);
                var inspectParamStruct = new adrv9001_PaRampCfg_t();
                platform.Adrv9001Device.tx.PaRamp_Inspect(model.Channel, inspectParamStruct);
                // ActualRampClock_kHz is read from the freshly created structure given to
                // PaRamp_Inspect, not from the requested paRampCfg.
                model.ActualRampClock_kHz = inspectParamStruct.rampClock_kHz;
            }
        }
    }
}
