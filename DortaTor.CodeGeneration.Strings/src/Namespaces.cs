// Callers name these namespaces in using lines only; nothing in them is called. One internal
// anchor each keeps the namespace visible to the projects that reference this assembly.
namespace DortaTor.CodeGeneration.Strings.Interfaces { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Strings.StringExpansionStrategies { internal static class NamespaceAnchor { } }
