/*
 * Passes a raw Doxygen \param line that has no [in] or [out] direction through
 * MatlabifyReflectionNames, and checks that the parameter's description text is kept.
 */
using DortaTor.CodeGeneration.Tests.Samples;
using DortaTor.Morpheus.EvalClient;
using DortaTor.Morpheus.EvalClient.DocstringProvider;
using DortaTor.Morpheus.TypeDiscriminators;
using Xunit;

namespace DortaTor.CodeGeneration.Tests
{
    public class MatlabParamDocTests
    {
        [Fact]
        public void ParamTagWithoutDirectionKeepsItsText()
        {
            var morpheus = new MorpheusEvalClient("cut-namespace-from-names=false");
            // The discriminator covers the assembly that declares Widget, which is the same setup
            // CreateMorpheus uses in MorpheusTests.
            morpheus.TypeDiscriminator = new MatlabAssemblyDeclaredTypesDiscriminator(typeof(Widget).Assembly);

            var doc = DoxygenWithReflectionDocProviderMethods.MatlabifyReflectionNames("\\param gain Gain index to apply.\n",
                typeof(Widget).GetMethod(nameof(Widget.Gain_Set)), morpheus);

            Assert.Contains("Gain index to apply.", doc);
        }
    }
}
