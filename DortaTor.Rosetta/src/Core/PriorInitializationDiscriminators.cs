using System;
using System.Reflection;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.Core
{
    /// <summary>
    /// Decides which values get a variable of their own, declared and initialized before they are used.
    /// </summary>
    public interface IPriorInitializationDiscriminator
    {
        bool MethodParameterRequiresPriorInitialization(ParameterInfo paramInfo, object obj);

        bool StructFieldRequiresPriorInitialization(FieldInfo fieldInfo, object obj);
    }

    public class DefaultPriorInitializationDiscriminator : IPriorInitializationDiscriminator
    {
        protected readonly GrafeasBase _grafeas;

        /// <summary>
        /// Every method argument gets a variable, not only those the rules below select.
        /// </summary>
        public bool AllMethodParametersRequirePriorInitialization { get; set; }

        public DefaultPriorInitializationDiscriminator(GrafeasBase grafeas)
        {
            _grafeas = grafeas;
        }

        /// <summary>
        /// The rule shared by method arguments and struct fields: binary files are loaded into a variable.
        /// </summary>
        protected virtual bool CoreRequiresPriorInitialization(Type type, object obj)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            return _grafeas.IsBinaryFile(type, obj);
        }

        public virtual bool MethodParameterRequiresPriorInitialization(ParameterInfo paramInfo, object obj)
        {
            return AllMethodParametersRequirePriorInitialization || CoreRequiresPriorInitialization(paramInfo.ParameterTypeNotByRef(), obj);
        }

        public virtual bool StructFieldRequiresPriorInitialization(FieldInfo fieldInfo, object obj)
        {
            return CoreRequiresPriorInitialization(fieldInfo.FieldType, obj);
        }
    }

    /// <summary>
    /// For client-side languages (Python, MATLAB, C#), where a struct is an object to be constructed before use.
    /// </summary>
    public class ClientSidePriorInitializationDiscriminator : DefaultPriorInitializationDiscriminator
    {
        public ClientSidePriorInitializationDiscriminator(GrafeasBase grafeas)
            : base(grafeas)
        {
        }

        protected override bool CoreRequiresPriorInitialization(Type type, object obj)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            return (obj != null && _grafeas.IsStruct(type, obj)) || base.CoreRequiresPriorInitialization(type, obj);
        }
    }
}
