using Xunit;

namespace DortaTor.Ophis.Tests;

public class SharedShape { }
public class HolderWithStaticField { public static SharedShape Shape; }
public class HolderWithStaticProperty { public static SharedShape Shape { get; set; } }
public class HolderWithInstanceField { public SharedShape Shape; }

/// <summary>
/// A static member is evaluated when the Python class is defined, so its type is imported at the
/// top of the module rather than deferred.
/// </summary>
public class StaticMemberTopLevelImportTests {
    [Fact]
    public void StaticFieldTypeIsImportedAtTopLevel() {
        Assert.True(ImportMethods.TypeNeedsTopLevelImport(typeof(SharedShape), typeof(HolderWithStaticField), new Ophis()));
        Assert.False(ImportMethods.TypeNeedsTopLevelImport(typeof(SharedShape), typeof(HolderWithInstanceField), new Ophis()));
    }

    [Fact]
    public void StaticPropertyTypeIsImportedAtTopLevel() {
        Assert.True(ImportMethods.TypeNeedsTopLevelImport(typeof(SharedShape), typeof(HolderWithStaticProperty), new Ophis()));
    }
}
