/*
 * Defines the flag model for one init calibration and an abstract base for a set of them, whose
 * settings sit under the parent prefix plus ".InitCals".
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.Flags;
using DortaTor.Argo.Interfaces;

using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.Calibrations
{
	public class InitCalModel : FlagModel<adrv9001_InitCalibrations_e> { }
	public abstract class InitCalsModel : FlagsModel<InitCalsModel, adrv9001_InitCalibrations_e, InitCalModel>
    {
        public InitCalsModel(string parentPrefix) : base(parentPrefix + ".InitCals") { }
    }
}
