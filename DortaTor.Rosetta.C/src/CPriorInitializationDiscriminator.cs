using System.Reflection;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Prior initialization discriminator for the C code generation.
    /// </summary>
    public class CPriorInitializationDiscriminator : DefaultPriorInitializationDiscriminator
    {
        /// <summary>
        /// The C code generator.
        /// </summary>
        protected readonly CGrafeasBase _cGrafeas;

        /// <summary>
        /// Initializes a new instance of the <see cref="CPriorInitializationDiscriminator"/> class.
        /// </summary>
        public CPriorInitializationDiscriminator(CGrafeasBase grafeas)
            : base(grafeas)
        {
            _cGrafeas = grafeas;
        }

        /// <summary>
        /// All binary files must be initialized to be transferred from storage to memory.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override bool CoreRequiresPriorInitialization(System.Type type, object obj)
        {
            // Binary files must be loaded into memory, and structs need a named variable whose
            // address can be passed with "&".
            return _grafeas.IsBinaryFile(type, obj) || _grafeas.IsStruct(type, obj) || base.CoreRequiresPriorInitialization(type, obj);
        }

        /// <summary>
        /// Determines whether the specified parameter requires prior initialization.
        /// </summary>
        /// <param name="paramInfo">The information.</param>
        /// <param name="obj">The grafea invoked w/ respect to the method argument.</param>
        /// <returns></returns>
        public override bool MethodParameterRequiresPriorInitialization(ParameterInfo paramInfo, object obj)
        {
            // Array arguments are declared as variables before the call, so that C can pass them
            // by pointer.
            return _grafeas.IsArray(paramInfo.ParameterTypeNotByRef(), obj) || base.MethodParameterRequiresPriorInitialization(paramInfo, obj);
        }

        /// <summary>
        /// Determines whether the specified <see cref="FieldInfo" /> requires prior initialization.
        /// </summary>
        /// <param name="fieldInfo">The <see cref="FieldInfo" />. </param>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public override bool StructFieldRequiresPriorInitialization(FieldInfo fieldInfo, object obj)
        {
            // A field taken by address needs a separate variable to point at.
            if (_cGrafeas.FieldByRefDiscriminator.IsByRef(fieldInfo))
            {// pass by reference
                return true;
            }
            if (_grafeas.IsBinaryFile(fieldInfo.FieldType, obj))
            {// all binary files must be initialized into memory
                return true;
            }
            // An array field is initialized inline in the struct initializer, so this returns
            // false before the base rule is consulted.
            if (_grafeas.IsArray(fieldInfo.FieldType, obj))
            {// array intializers are globally initialized as a part of the struct no need to set it as a result of a method call or pre-set initialization routine
                return false;
            }
            return base.StructFieldRequiresPriorInitialization(fieldInfo, obj);
        }
    }
}
