/*
 * Rewrites a type's namespace in place; Core calls it on each type definition and reference it
 * visits.
 */
using DortaTor.CodeGeneration.DllHarmonizer.Core.NamespaceAdjusters;
using Mono.Cecil;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.NamespaceAdjusters {
    public interface ITypeNamespaceAdjuster {
        void AdjustNamespace(TypeDefinition type);
        void AdjustNamespace(TypeReference type);
        void AdjustNamespace(InterfaceImplementation type);
    }
}
