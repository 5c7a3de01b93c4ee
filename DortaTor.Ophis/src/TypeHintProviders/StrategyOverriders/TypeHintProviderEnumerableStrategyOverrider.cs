/*
 * Lets BaseInterfaceOverrider read and replace the provider list that
 * MultiStrategyTypeHintProvider walks on the shared Ophis instance.
 */
using System.Collections.Generic;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Ophis.StrategyOverriderBlueprints;

namespace DortaTor.Ophis.TypeHintProviders.StrategyOverriders
{
    /// <summary>
    /// Swaps the list of type hint providers on the shared Ophis instance.
    /// </summary>
    public class TypeHintProviderEnumerableStrategyOverrider : BaseInterfaceOverrider<ITypeHintProvider>, IStrategyOverrider
    {
        private readonly Ophis _ophis;
        public TypeHintProviderEnumerableStrategyOverrider(Ophis ophis, params ITypeHintProvider[] overrides) : base(overrides)
        {
            _ophis = ophis;
        }

        public override List<ITypeHintProvider> GetInterfacesFromSource()
        {
            // Returns the live list object, not a copy, so changes made to it affect the chain
            // directly.
            return _ophis.TypeHintProvider.TypeHintProvidersToEnumerate;
        }

        public override void SetInterfacesToSource(List<ITypeHintProvider> interfaces)
        {
            // Replaces the list as a whole; the chain then asks the new providers in their list
            // order.
            _ophis.TypeHintProvider.TypeHintProvidersToEnumerate = interfaces;
        }
    }
}
