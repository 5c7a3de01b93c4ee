/*
 * Does the same job as the ParameterTransformer overrider, but for the list held by
 * Ophis.ParameterTransformInverter. The base class receives the overrides and reads and writes
 * that live list through the two hooks below.
 */
using System.Collections.Generic;
using DortaTor.Ophis.ParameterTransformers;
using DortaTor.Ophis.StrategyOverriderBlueprints;

namespace DortaTor.Ophis.ParameterTransformers.StrategyOverriders
{
    public class ParameterTransformerInverterEnumerableStrategyOverrider : BaseInterfaceOverrider<IParameterTransformer>, IStrategyOverrider
    {
        private readonly Ophis _ophis;
        public ParameterTransformerInverterEnumerableStrategyOverrider(Ophis ophis, params IParameterTransformer[] overrides) : base(overrides)
        {
            _ophis = ophis;
        }

        public override List<IParameterTransformer> GetInterfacesFromSource()
        {
            return _ophis.ParameterTransformInverter.ParameterTypeTransformers;
        }

        public override void SetInterfacesToSource(List<IParameterTransformer> interfaces)
        {
            // The whole list is replaced by assignment, so the order of the entries written here
            // becomes the order in which the inverter consults them.
            _ophis.ParameterTransformInverter.ParameterTypeTransformers = interfaces;
        }
    }
}
