/*
 * Lets the BaseInterfaceOverrider machinery edit the ordered list of transformers held by
 * Ophis.ParameterTransformer. The constructor hands the override transformers to the base class.
 * The two hooks then read the live list from the Ophis instance and write a replacement list back
 * to it.
 */
using System.Collections.Generic;
using DortaTor.Ophis.ParameterTransformers;
using DortaTor.Ophis.StrategyOverriderBlueprints;

namespace DortaTor.Ophis.ParameterTransformers.StrategyOverriders
{
    public class ParameterTransformerEnumerableStrategyOverrider : BaseInterfaceOverrider<IParameterTransformer>, IStrategyOverrider
    {
        private readonly Ophis _ophis;
        public ParameterTransformerEnumerableStrategyOverrider(Ophis ophis, params IParameterTransformer[] overrides) : base(overrides)
        {
            _ophis = ophis;
        }

        public override List<IParameterTransformer> GetInterfacesFromSource()
        {
            return _ophis.ParameterTransformer.ParameterTypeTransformers;
        }

        public override void SetInterfacesToSource(List<IParameterTransformer> interfaces)
        {
            // If the source is a multi-strategy transformer such as
            // MultiStrategyUnwrapParameterTransformer, it tries entries in list order, so the
            // order of the list written here decides which transformer wins.
            _ophis.ParameterTransformer.ParameterTypeTransformers = interfaces;
        }
    }
}
