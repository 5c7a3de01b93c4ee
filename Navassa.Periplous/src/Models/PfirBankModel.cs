/*
 * Port-specific model that holds two coefficient banks, each with its own settings prefix: a
 * parent prefix P yields P.PFIR1 and P.PFIR2 for the two view models.
 */
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.FrequencyHopping;

namespace Navassa.Periplous.Models
{
    public class PfirBankModel : AbstractPortSpecificModel<PfirBankModel>
    {
        public PfirBankViewModel Coefficients1 { get; }

        public PfirBankViewModel Coefficients2 { get; }

        protected override string SettingsPrefix { get; }

        public PfirBankModel(common_ChannelNumber_e channel, common_Port_e port, string parentPrefix) : base(channel, port)
        {
            SettingsPrefix = parentPrefix + ".PFIR";

            Coefficients1 = new PfirBankViewModel(SettingsPrefix + "1");
            Coefficients2 = new PfirBankViewModel(SettingsPrefix + "2");
        }
    }
}
