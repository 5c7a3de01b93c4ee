/*
 * Tests two Ophis helpers. One is the method signature provider, which turns a method's return
 * value and out parameters into a Python return hint and can narrow it to chosen out parameters.
 * The other is an XElement extension that yields an element and its descendants minus any carrying
 * a named attribute.
 */
using System.Linq;
using System.Xml.Linq;
using DortaTor.Ophis.DocstringProviders;
using DortaTor.Ophis.MethodWrappers.MethodSignatureProviders;
using DortaTor.Ophis.ReturnHintProviders;
using Xunit;

namespace DortaTor.Ophis.Tests;

public class GainReader {
    /// <summary>
    /// The double return, byte out and bool out give three distinct hints: float, int and bool.
    /// </summary>
    public double Read(int channel, out byte index, out bool locked) { index = 0; locked = false; return 0; }
}

/// <summary>
/// An overload signature built for some of a method's out parameters, and a docstring element
/// cleaned of the children that carry an attribute.
/// </summary>
public class SignatureOutParameterSubsetAndDocstringFilterTests {
    [Fact]
    public void OverloadSignatureHintsOnlyTheChosenOutParameters() {
        var ophis = new Ophis();
        // The Tuple[...] hints asserted below are produced with this provider set on ophis before
        // the signature provider is built.
        ophis.MethodReturnHintProvider = new BearTypeMethodReturnHintProvider(ophis);
        var method = typeof(GainReader).GetMethod(nameof(GainReader.Read));
        var provider = new BaseMethodSignatureProvider(ophis);

        Assert.EndsWith("-> Tuple[float, int, bool]:", provider.GetSignature(method));
        var outs = ophis.MethodOutParameterEnumerator.GetParameters(method).ToList(); // return value, index, locked
        var index = outs[1];
        // With only index chosen, the return value is dropped too, and a single value is hinted as
        // its bare type, int, rather than a one-element tuple.
        Assert.EndsWith("-> int:", provider.GetSignature(method, justTheseOutParameters: new[] { index }));
        // Choosing the return value and index gives a two-element tuple. This method returns only
        // the hint, with a leading " -> " and no trailing colon.
        Assert.Equal(" -> Tuple[float, int]", provider.GetSignatureReturnTypeHint(method, justTheseOutParameters: new[] { outs[0], index }));
    }

    [Fact]
    public void ChildrenCarryingTheAttributeAreLeftOut() {
        var para = XElement.Parse("<para>Gain <ref kindref=\"member\">Set</ref> in <bold>dB</bold></para>");

        var kept = para.GetDescendentsWithoutAttributeAndWithoutName(attributeType: "kindref").Select(x => x.Name.LocalName).ToList();

        // The ref element carries kindref, so it is left out. para and bold remain, in document
        // order, with the root para counted as well.
        Assert.Equal(new[] { "para", "bold" }, kept);
    }
}
