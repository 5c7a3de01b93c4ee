/*
 * Binds the "FromDeviceContext" tag to the external-initialization constructor naming convention
 * for the given Morpheus instance.
 */
namespace DortaTor.Morpheus.EvalClient.ConstructorStrategies
{
    public class DeviceContextExternalInitializationConstructorNamingConvention : ExternalInitializationConstructorNamingConvention
    {
        public DeviceContextExternalInitializationConstructorNamingConvention(Morpheus Morpheus) : base(Morpheus, "FromDeviceContext") {}
    }
}
