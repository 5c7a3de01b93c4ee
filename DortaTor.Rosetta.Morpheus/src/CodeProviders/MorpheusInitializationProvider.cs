/*
 * Generates the MATLAB line that creates a device-context object, and the arguments-block entry
 * that declares it. The constructor is found by reflection as the one whose single parameter has
 * the identifying name. Its MATLAB name comes from the constructor naming convention, and the
 * class and package names come from the Morpheus naming rules. Subclasses reuse constructorCall
 * and getSignatureElementForDevice.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.Morpheus;
using DortaTor.Morpheus.ConstructorNamingConventions;
using DortaTor.Morpheus.EvalClient.ConstructorStrategies;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.Morpheus.CodeProviders
{
    public class MorpheusInitializationProvider : IDeviceContextInitializationProvider
    {
        protected readonly global::DortaTor.Morpheus.Morpheus _morpheus;

        public IConstructorNamingConvention DeviceContextConstructorNamingConvention { get; set; }

        private readonly string _identifyingArgumentName;

        public MorpheusInitializationProvider(global::DortaTor.Morpheus.Morpheus morpheus, string identifyingArgumentName = "executionContext")
        {
            _morpheus = morpheus;
            _identifyingArgumentName = identifyingArgumentName;
            // The default is set here, but the property is public, so a caller can swap the
            // convention that names the constructor in the emitted call.
            DeviceContextConstructorNamingConvention = new DeviceContextExternalInitializationConstructorNamingConvention(morpheus);
        }

        public virtual void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName)
        {
            builder.AppendLine($"{deviceVariableName} = {constructorCall(contextObject)};");
        }


        /// <summary>
        /// contextObject must be non-null, since GetType is called on it, and the method throws
        /// when no constructor matches. If several constructors have a lone parameter with that
        /// name, the last one GetConstructors lists wins. The MATLAB argument is always the literal
        /// context, whatever the C# parameter is called; for example, package p, class C and
        /// constructor name f give p.C.f(context).
        /// </summary>
        protected string constructorCall(object contextObject)
        {
            Type contextObjectType = contextObject.GetType();
            ConstructorInfo constructorInfo = null;
            foreach (ConstructorInfo ctorInfo in contextObjectType.GetConstructors())
            {
                ParameterInfo[] ctorInfoParameters = ctorInfo.GetParameters();
                if (ctorInfoParameters.Length == 1 && ctorInfoParameters.First().Name == _identifyingArgumentName)
                {
                    constructorInfo = ctorInfo;
                }
            }
            if (constructorInfo == null)
            {
                throw new Exception($"Could not find a constructor for {contextObjectType.Name} that takes a single {_identifyingArgumentName} argument.");
            }

            string contextObjectConstructorCall = DeviceContextConstructorNamingConvention.GetName(constructorInfo);
            string contextObjectName = _morpheus.ClassNamingConvention.GetName(contextObjectType);
            string contextObjectPackageName = _morpheus.PackageNameGetter.GetPackageName(contextObjectType);

            return $"{contextObjectPackageName}.{contextObjectName}.{contextObjectConstructorCall}(context)";
        }


        public virtual string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName)
        {
            return getSignatureElementForDevice(grafeas, contextObject, contextObject.GetType(), deviceVariableName);
        }

        /// <summary>
        /// Yields an arguments-block line such as dev (1,1) T, where (1,1) restricts the value to a
        /// scalar and T is the grafeas type name.
        /// </summary>
        protected virtual string getSignatureElementForDevice(GrafeasBase grafeas, object contextObject, Type contextObjectType, string deviceVariableName)
        {
            return $"{deviceVariableName} (1,1) {grafeas.TypeName(contextObjectType, contextObject)}";
        }
    }
}
