using System;
using System.Reflection;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Prior iintialization discriminator for the legacy C code generation.
    /// </summary>
    public class LegaCPriorInitialiationDiscriminator : DefaultPriorInitializationDiscriminator
    {
        /// <summary>
        /// The C code generator.
        /// </summary>
        protected readonly CGrafeasBase _cGrafeas;

        /// <summary>
        /// Initializes a new instance of the <see cref="LegaCPriorInitialiationDiscriminator"/> class.
        /// </summary>
        /// <param name="grafeas"></param>
        public LegaCPriorInitialiationDiscriminator(CGrafeasBase grafeas)
            : base(grafeas)
        {
            _cGrafeas = grafeas;
        }

        /// <summary>
        /// All binary files must be initialized to be transferred from storage to memory
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override bool CoreRequiresPriorInitialization(Type type, object obj)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            // Legacy C declares ahead only binary files; structs and arrays are handled per
            // parameter in the override below.
            return _grafeas.IsBinaryFile(type, obj);
        }

        /// <summary>
        /// Determines whether the specified parameter requires prior initialization.
        /// </summary>
        /// <param name="paramInfo">The information.</param>
        /// <param name="obj">The grafea invoked w/ respect to the method argument.</param>
        /// <returns></returns>
        public override bool MethodParameterRequiresPriorInitialization(ParameterInfo paramInfo, object obj)
        {
            return _grafeas.IsStruct(paramInfo.ParameterTypeNotByRef(), obj) || _grafeas.IsArray(paramInfo.ParameterTypeNotByRef(), obj) || base.MethodParameterRequiresPriorInitialization(paramInfo, obj);
        }

        /// <summary>
        /// Determines whether the specified <see cref="FieldInfo" /> requires prior initialization.
        /// </summary>
        /// <param name="fieldInfo">The <see cref="FieldInfo" />.</param>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public override bool StructFieldRequiresPriorInitialization(FieldInfo fieldInfo, object obj)
        {
            // The && binds before ||, so this reads as (by-ref and struct) or the base rule.
            return _cGrafeas.FieldByRefDiscriminator.IsByRef(fieldInfo) && _cGrafeas.IsStruct(fieldInfo.FieldType, obj) || base.StructFieldRequiresPriorInitialization(fieldInfo, obj);
        }
    }
}
