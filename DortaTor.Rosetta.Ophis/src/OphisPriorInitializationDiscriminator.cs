using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Core;
using System;
using System.Linq;
using System.Reflection;

namespace DortaTor.Rosetta.Ophis
{
    /// <summary>
    /// A <see cref="ClientSidePriorInitializationDiscriminator"/> that does not throw an error if a default constructor is used, because it just assumes it is fine to do.
    /// </summary>
    public class OphisPriorInitializationDiscriminator : ClientSidePriorInitializationDiscriminator
    {
        protected readonly OphisGrafeas _ophisGrafeas;
        public OphisPriorInitializationDiscriminator(OphisGrafeas grafeas)
            : base(grafeas)
        {
            _ophisGrafeas = grafeas;
        }

        /// <summary>
        /// Answers false for any object built by its type's default constructor, without consulting
        /// the base rules, so such objects are written inline rather than set up beforehand.
        /// </summary>
        protected override bool CoreRequiresPriorInitialization(Type type, object obj)
        {
            if(obj.IsDefaultConstructor(type))
            {
                return false;
            }
            return base.CoreRequiresPriorInitialization(type, obj);
        }

        public override bool MethodParameterRequiresPriorInitialization(ParameterInfo paramInfo, object obj)
        {
            // Assumes the parameter belongs to a method; a constructor parameter yields a null
            // here.
            var methodInfo = paramInfo.Member as MethodInfo;
            // Parameters the method's in-parameter enumerator does not list are never emitted as
            // inputs, so they need no prior initialization; only listed ones go on to the base
            // check.
            if(!_ophisGrafeas.Ophis.MethodInParameterEnumerator.GetParameters(methodInfo).Contains(paramInfo))
            {
                return false;
            }
            return base.MethodParameterRequiresPriorInitialization(paramInfo, obj);
        }
    }
}
