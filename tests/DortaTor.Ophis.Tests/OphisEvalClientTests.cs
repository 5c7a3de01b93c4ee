/*
 * Builds an eval-client Ophis for the transceiver assembly and checks the Python names and type
 * hints it gives two device methods. It also checks that the error code of a device call becomes
 * an assert instead of a return value. The two helpers format each in-parameter and each return
 * value as a "name: hint" string, so a whole signature can be compared as one array. Each test
 * builds its own Ophis through CreateForTransceiver, so the tests share no state.
 */
using System.Linq;
using System.Reflection;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Ophis.ClassNamingConventions;
using DortaTor.Ophis.EvalClient;
using DortaTor.Ophis.FieldNamingConventions;
using DortaTor.Ophis.MethodNamingConventions;
using DortaTor.Ophis.ModuleNamingConventions;
using DortaTor.Ophis.PackageNameGetters;
using DortaTor.Ophis.ParameterNamingConventions;
using DortaTor.Ophis.ParameterTransformers;
using DortaTor.Ophis.PropertyNamingConventions;
using DortaTor.Ophis.TypeDiscriminators;
using DortaTor.Ophis.TypeEnumerators;
using Xunit;

namespace DortaTor.Ophis.Tests;

public class OphisEvalClientTests {
    /// <summary>
    /// The eval-client Ophis as DortaTor.Adrv9001.Rosetta's NavassaOphisGrafeas sets it up for the
    /// transceiver assembly: trivial names, the assembly's types wrapped, every public type preprocessed.
    /// </summary>
    static OphisEvalClient CreateForTransceiver() {
        var assembly = typeof(adrv9001_tx).Assembly;
        var ophis = new OphisEvalClient("cut-namespace-from-names=false");
        ophis.TypeDiscriminator = new AssemblyDeclaredTypesTypeDiscriminator(assembly);
        ophis.ClassNamingConvention = new DistinguishNamesClassNamingConvention(ophis) { BaseClassNamingConvention = new TrivialClassNamingConvention(ophis) };
        ophis.MethodNamingConvention = new TrivialMethodNamingConvention(ophis);
        ophis.FieldNamingConvention = new TrivialFieldNamingConvention(ophis);
        ophis.PropertyNamingConvention = new TrivialPropertyNamingConvention(ophis);
        ophis.ParameterNamingConvention = new TrivialParameterNamingConvention(ophis);
        ophis.ModuleNamingConvention = new TrivialModuleNamingConvention(ophis);
        ophis.PackageNameGetter = new MinimalChangesPackageNameGetter(ophis);
        // Every convention and the package name getter are assigned before this loop, so each
        // public type is preprocessed with all of them already in place.
        foreach (var type in new PublicDeclaredTypesTypeEnumerator().EnumerateTypes(assembly)) {
            ophis.Preprocess(type);
        }
        return ophis;
    }

    /// <summary>
    /// Names come from the parameter naming convention and hints from the type hint provider. They
    /// appear in the order the in-parameter enumerator yields them.
    /// </summary>
    static string[] InParameters(Ophis ophis, MethodInfo method) =>
        ophis.MethodInParameterEnumerator.GetParameters(method)
            .Select(p => ophis.ParameterNamingConvention.GetName(p) + ": " + ophis.TypeHintProvider.GetHint(p.ParameterType)).ToArray();

    /// <summary>
    /// In each returned tuple, Item1 is the value's name and Item2 is its type, which is turned
    /// into a hint.
    /// </summary>
    static string[] ReturnValues(Ophis ophis, MethodInfo method) =>
        ophis.ReturnValueEnumerator.GetFunctionReturnValuesWithParameters(method)
            .Select(r => r.Item1 + ": " + ophis.TypeHintProvider.GetHint(r.Item2)).ToArray();

    [Fact]
    public void NamesAndTypeHintsForSampleCode() {
        var ophis = CreateForTransceiver();
        var tx = typeof(adrv9001_tx);

        Assert.Equal("adrv9001_tx", ophis.ClassNamingConvention.GetName(tx));

        // Out parameter: returned, not passed in; the error code is not returned.
        var attenuationGet = tx.GetMethod("Attenuation_Get");
        Assert.Equal("Attenuation_Get", ophis.MethodNamingConvention.GetName(attenuationGet, null));
        Assert.Equal(new[] { "channel: common_ChannelNumber_e" }, InParameters(ophis, attenuationGet));
        // Attenuation_Get gives one in-parameter and one return value. The out value becomes the
        // result, and the int error code the method returns is left out.
        Assert.Equal(new[] { "attenuation_mdB: int" }, ReturnValues(ophis, attenuationGet));

        // Array parameter: a list of the wrapped struct.
        var tableWrite = tx.GetMethods().Single(m => m.Name == "AttenuationTable_Write" && m.GetParameters().Length == 3);
        // The table of structs becomes a List of the wrapped struct type, while the two scalar
        // parameters stay int.
        Assert.Equal(
            new[] { "channelMask: int", "indexOffset: int", "attenTableRows: List[adrv9001_TxAttenTableRow_t]" },
            InParameters(ophis, tableWrite));
        // With no out parameter and the error code dropped, the write returns nothing.
        Assert.Empty(ReturnValues(ophis, tableWrite));
    }

    /// <summary>
    /// The error code of a device call is checked by an assert, not returned; a method that is
    /// not a webRPC call (no original name) still returns its result.
    /// </summary>
    [Fact]
    public void ErrorCodeOfDeviceCallsIsAssertedNotReturned() {
        var ophis = CreateForTransceiver();
        var tx = typeof(adrv9001_tx);
        // Single, filtered on a parameter count of three, picks one overload of
        // AttenuationTable_Write. It throws if none or several overloads match.
        var tableWrite = tx.GetMethods().Single(m => m.Name == "AttenuationTable_Write" && m.GetParameters().Length == 3);
        var labviewWrite = tx.GetMethod("AttenuationTable_Write_labview");

        // The device call's return parameter is passed as the original parameter, which makes the
        // transform emit an assert on the named result "result_cs" instead of handing the result
        // back.
        var assertion = ophis.ParameterTransformInverter.TransformParameter(typeof(int), "result_cs", 2,
            additionalContext: new AdditionalContext { originalParameter = tableWrite.ReturnParameter });
        Assert.StartsWith("assert int(result_cs) == 0", assertion.Code);
        // InLine is asserted null, so all the transform contributes is the statement in Code.
        Assert.Null(assertion.InLine);

        // The labview variant keeps exactly one return value.
        Assert.Single(ReturnValues(ophis, labviewWrite));
    }
}
