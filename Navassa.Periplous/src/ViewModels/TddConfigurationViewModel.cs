/*
 * File upload view model for fpga9001_TddConfig_t values under a settings prefix given by the
 * caller; its equality hook reports any two configurations as different.
 */
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Fpga9001;

namespace Navassa.Periplous.ViewModels
{
    public class TddConfigurationViewModel : FileUploadViewModel<fpga9001_TddConfig_t>
    {
        protected override string SettingsPrefix { get; }

        public TddConfigurationViewModel(string prefix)
        {
            SettingsPrefix = prefix;
        }

        protected override bool innerEquals(fpga9001_TddConfig_t x, fpga9001_TddConfig_t y)
        {
            return false;
        }
    }
}
