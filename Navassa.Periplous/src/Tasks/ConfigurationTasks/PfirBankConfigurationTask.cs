/*
 * Loads programmable FIR coefficient sets into the device for Rx ports, but only while frequency
 * hopping is on in complex-multiplier mode. Each port's model holds two coefficient selections.
 * Both are written as 128-tap, non-symmetric, zero-dB-gain buffers into a pair of banks chosen by
 * channel.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class PfirBankConfigurationTask : BasePortConfigurationTask<PfirBankModel>
    {
        public PfirBankConfigurationTask(NavassaPeriplous plugin) : base(plugin, portModel => portModel.PfirBank) { }

        protected override void innerDo(PortModel portModel, PfirBankModel model)
        {
            // All three conditions must hold, otherwise nothing is written and the flag is still
            // cleared. The last test, common_Port_e.RX.HasFlag(model.Port), is true when every
            // flag bit of model.Port is also set in RX.
            if (DeviceModel.FrequencyHoppingEnabled
                && DeviceModel.FrequencyHopping.Mode == adrv9001_FhMode_e.HOP_COMPLEX_MULTIPLIER
                && common_Port_e.RX.HasFlag(model.Port))
            {
                // Every buffer declares 128 coefficients and 128 taps, whatever the length of the
                // selected array.
                System.Func<int[], adrv9001_PfirWbNbBuffer_t> createBuffer = coefficients => new adrv9001_PfirWbNbBuffer_t
                {
                    coefficients = coefficients,
                    numCoeff = 128,
                    gainSel = adrv9001_PfirGain_e.ADRV9001_PFIR_GAIN_ZERO_DB,
                    symmetricSel = adrv9001_PfirSymmetric_e.ADRV9001_PFIR_COEF_NON_SYMMETRIC,
                    tapsSel = adrv9001_PfirNumTaps_e.ADRV9001_PFIR_128_TAPS
                };

                // Channel 1 fills banks A and B, and channel 2 fills banks C and D. Coefficients1
                // goes to the first bank of each pair and Coefficients2 to the second. Any other
                // channel value matches no case and writes nothing.
                switch (model.Channel)
                {
                    case common_ChannelNumber_e.CHANNEL_1:
                        platform.Adrv9001Device.radio.PfirWbNbCompChFilter_Set(createBuffer(model.Coefficients1.Selection), adrv9001_PfirBank_e.ADRV9001_PFIR_BANK_A, model.Port, model.Channel);
                        platform.Adrv9001Device.radio.PfirWbNbCompChFilter_Set(createBuffer(model.Coefficients2.Selection), adrv9001_PfirBank_e.ADRV9001_PFIR_BANK_B, model.Port, model.Channel);
                        break;
                    case common_ChannelNumber_e.CHANNEL_2:
                        platform.Adrv9001Device.radio.PfirWbNbCompChFilter_Set(createBuffer(model.Coefficients1.Selection), adrv9001_PfirBank_e.ADRV9001_PFIR_BANK_C, model.Port, model.Channel);
                        platform.Adrv9001Device.radio.PfirWbNbCompChFilter_Set(createBuffer(model.Coefficients2.Selection), adrv9001_PfirBank_e.ADRV9001_PFIR_BANK_D, model.Port, model.Channel);
                        break;
                }
            }
        }
    }
}
