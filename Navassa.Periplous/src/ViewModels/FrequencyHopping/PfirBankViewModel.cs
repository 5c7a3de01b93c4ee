/*
 * Array upload of int values whose settings prefix is supplied by the caller. All selection and
 * file handling comes from ArrayUploadViewModel<int>.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    public class PfirBankViewModel : ArrayUploadViewModel<int>
    {
        protected override string SettingsPrefix { get; }

        public PfirBankViewModel(string settingsPrefix)
        {
            SettingsPrefix = settingsPrefix;
        }
    }
}
