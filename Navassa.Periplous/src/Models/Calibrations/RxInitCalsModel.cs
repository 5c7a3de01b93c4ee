/*
 * Offers a single selectable init calibration, Rx RF DC offset, for the Rx path; the settings
 * prefix comes from the InitCalsModel base.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.Flags;
using DortaTor.Argo.Interfaces;

using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.Models.Calibrations
{
	public class RxInitCalsModel : InitCalsModel
	{
        protected override adrv9001_InitCalibrations_e[] EnumValues =>
            new adrv9001_InitCalibrations_e[]
            {
                adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_RF_DC_OFFSET
            };

        public RxInitCalsModel(string parentPrefix) : base(parentPrefix) { }
	}
}
