// Callers name these namespaces in using lines only; nothing in them is called. One internal
// anchor each keeps the namespace visible to the projects that reference this assembly.
namespace DortaTor.CodeGeneration.Types.Common { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.Discriminators { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.NamingConventions { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.TypeDiscriminator { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.ReflectionTypes { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.ReflectionTypes.MethodAnnotators { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.WrapperTypes { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.WrapperTypes.GenericHandlingConventions { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.WrapperTypes.TypeCheckers { internal static class NamespaceAnchor { } }
namespace DortaTor.CodeGeneration.Types.WrapperTypes.UnderlyingCsTypeGetterProviders { internal static class NamespaceAnchor { } }
