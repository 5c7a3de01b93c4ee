/*
 * Offers the Tx init calibrations and keeps them consistent, because LO leakage and QEC depend on
 * the loopback path delay calibration. The constructor caches the three flag models, and the
 * change hook enforces the dependency in both directions whenever one of these flags changes.
 */
using System.Linq;

using DortaTor.Argo.Models;
using DortaTor.Argo.Models.Flags;
using DortaTor.Argo.Interfaces;

using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.Models.Calibrations
{
	public class TxInitCalsModel : InitCalsModel
	{
        protected override adrv9001_InitCalibrations_e[] EnumValues =>
            new adrv9001_InitCalibrations_e[]
            {
                adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_LO_LEAKAGE,
                adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_LB_PD,
                adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_QEC
            };

        FlagModel<adrv9001_InitCalibrations_e> LoopbackPathDelay { get; }

        FlagModel<adrv9001_InitCalibrations_e> LoLeakage { get; }

        FlagModel<adrv9001_InitCalibrations_e> QEC { get; }

        /// <summary>
        /// First() throws InvalidOperationException when no flag model carries the value, so all
        /// three values must be present in FlagModels by the time the base constructor returns.
        /// </summary>
        public TxInitCalsModel(string parentPrefix) : base(parentPrefix)
        {
            LoopbackPathDelay = FlagModels
                .Where(fm => adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_LB_PD == fm.Flag)
                .First();

            LoLeakage = FlagModels
                .Where(fm => adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_LO_LEAKAGE == fm.Flag)
                .First();

            QEC = FlagModels
                .Where(fm => adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_QEC == fm.Flag)
                .First();
        }

        /// <summary>
        /// The base handler runs first. For example, with QEC on, clearing loopback path delay
        /// turns both QEC and LO leakage off; turning LO leakage back on later turns loopback path
        /// delay on again.
        /// </summary>
        public override void NotifyPropertyChanged(FlagModel<adrv9001_InitCalibrations_e> model, string propertyName)
        {
            base.NotifyPropertyChanged(model, propertyName);

            if (LoopbackPathDelay == model && model.Enabled == false)
            {
                LoLeakage.Enabled = false;
                QEC.Enabled = false;
            }
            if (LoLeakage == model || QEC == model)                
                if (model.Enabled == true)
                    LoopbackPathDelay.Enabled = true;
        }
    }
}
