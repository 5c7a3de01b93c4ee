/*
 * Base for a feature that needs a single auxiliary DAC from the shared DAC reservations. Its one
 * feature slot is named "Dac", and its settings are stored under the parent prefix plus ".AuxDac".
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.Auxiliary;

namespace Navassa.Periplous.Models.Tx
{
    public abstract class SingleAuxDacFeatureModel<T> : GpioFeatureModel<T, adrv9001_AuxDac_e, NavassaAuxDacReservationsModel>
        where T : class, IModel
    {
        protected override string SettingsPrefix { get; }
        /// <summary>
        /// A required feature reaches the base as 1, and an optional one as 0.
        /// </summary>
        public SingleAuxDacFeatureModel(NavassaAuxDacReservationsModel model, string parentPrefix, bool @required) : base(model, @required ? 1 : 0)
        {
            this.SettingsPrefix = parentPrefix + ".AuxDac";
        }
        /// <summary>
        /// The key matches the only entry in GpioFeatures.
        /// </summary>
        public adrv9001_AuxDac_e Dac => this.GpioAssignments["Dac"];

        public override string[] GpioFeatures
        {
            get
            {
                return new string[] { "Dac" };
            }
        }
    }
}
