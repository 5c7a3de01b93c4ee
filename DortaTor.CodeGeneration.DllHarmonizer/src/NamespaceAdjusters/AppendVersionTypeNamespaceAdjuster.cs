using Mono.Cecil;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.NamespaceAdjusters {
    /// <summary>
    /// Namespace adjuster that looks each namespace up in the owning Core's map. Namespaces without
    /// an entry are left unchanged.
    /// </summary>
    public class AppendVersionTypeNamespaceAdjuster : ITypeNamespaceAdjuster
    {
        private readonly Core _core;

        public AppendVersionTypeNamespaceAdjuster(Core core)
        {
            _core = core;
        }

        /// <summary>
        /// Will adjust the type via treating it as a type definition. This is if a type is defined internally in the 
        /// processed assembly.
        /// </summary>
        /// <param name="type"></param>
        public void AdjustNamespace(TypeDefinition type)
        {
            // TryGetValue throws if Namespace is null, so callers pass only types with a non-null
            // namespace.
            if (_core.NamespaceMappings.TryGetValue(type.Namespace, out string newNamespace)) {
                type.Namespace = newNamespace;
            }
        }

        /// <summary>
        /// Will adjust the type via treating it as a type reference. This is if a type is externally defined in another
        /// assembly and refered to in the processed assembly.
        /// </summary>
        /// <param name="type"></param>
        public void AdjustNamespace(TypeReference type)
        {

            if (_core.NamespaceMappings.TryGetValue(type.Namespace, out string newNamespace))
            {
                // Setting Namespace on a type specification (array, by-reference or generic
                // instance) throws in Mono.Cecil. The catch block adjusts the element type and the
                // generic arguments instead.
                try
                {
                    type.Namespace = newNamespace;
                }
                catch
                {
                    // Handle type specifications such as generic instance, array and by-reference types
                    var specification = type as TypeSpecification;
                    var elementType = specification?.ElementType;
                    // Only one level is unwrapped here. A nested specification or generic argument
                    // is looked up only by its own namespace.
                    if (elementType is not null && _core.NamespaceMappings.TryGetValue(elementType.Namespace, out string newElementTypeNamespace)) {
                        elementType.Namespace = newElementTypeNamespace;
                    }
                    if (specification is GenericInstanceType genericInstance)
                    {
                        foreach (var arg in genericInstance.GenericArguments)
                        {
                            if (_core.NamespaceMappings.TryGetValue(arg.Namespace, out string newArgNamespace))
                            {
                                arg.Namespace = newArgNamespace;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing; interface types are adjusted through the TypeReference overload instead.
        /// </summary>
        public void AdjustNamespace(InterfaceImplementation type)
        {
        }
    }

}
