/*
 * Drives the MATLAB generator end to end over the sample Widget and WidgetMode types.
 * CreateMorpheus builds a MorpheusEvalClient, hands its reflection helpers to the Doxygen doc
 * provider, makes that provider the client's doc source and preprocesses both types. The single
 * test then checks the generated classdef text for each type, the package init function and the
 * assembly loader function. As in the Plophis tests, each type is preprocessed before WrapType is
 * called on it.
 */
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Tests.Samples;
using DortaTor.Morpheus.EvalClient;
using DortaTor.Morpheus.OphisPackageProviders;
using DortaTor.Morpheus.TypeDiscriminators;
using Xunit;

namespace DortaTor.CodeGeneration.Tests
{
    public class MorpheusTests
    {
        /// <summary>
        /// Set up as the Navassa MATLAB generator sets up its MorpheusEvalClient, with the Doxygen
        /// docs sharing the generator's reflection settings.
        /// </summary>
        private static MorpheusEvalClient CreateMorpheus()
        {
            var morpheus = new MorpheusEvalClient("cut-namespace-from-names=false");
            morpheus.TypeDiscriminator = new MatlabAssemblyDeclaredTypesDiscriminator(typeof(Widget).Assembly);
            var docs = new NavassaDoxygenScraperStringProviderFactory().CreateMultiTypeDocProvider(new[] { DoxygenDocstringTests.DoxygenDir });
            // The factory's provider is cast to IUtilizesCustomReflection so it can be given the
            // client's own helpers; the cast throws InvalidCastException if the provider does not
            // implement that interface.
            var reflection = (IUtilizesCustomReflection)docs;
            // Each helper is taken from the client, so doc lookups indent, enumerate members and
            // name parameters the same way the generated wrappers do, and docstring lines such as
            // the one for gain_set line up with the generated functions.
            reflection.Indenter = morpheus.Indenter;
            reflection.MethodEnumerator = morpheus.MethodEnumerator;
            reflection.TypeDiscriminator = morpheus.TypeDiscriminator;
            reflection.ReturnValueEnumerator = morpheus.ReturnValueEnumerator;
            reflection.PropertyEnumerator = morpheus.PropertyEnumerator;
            reflection.FieldEnumerator = morpheus.FieldEnumerator;
            reflection.MethodParameterEnumerator = morpheus.MethodParameterEnumerator;
            reflection.ParameterNamingConvention = morpheus.ParameterNamingConvention;
            reflection.ParameterTypeHintProvider = morpheus.TypeHintProvider;
            // The same provider object becomes the client's external doc source, so the comments
            // in the classdefs below come from the Doxygen directory.
            morpheus.ExternalDocSource = docs;
            morpheus.Preprocess(typeof(Widget));
            morpheus.Preprocess(typeof(WidgetMode));
            return morpheus;
        }

        [Fact]
        public void WrapTypeGivesClassdefsAndPackageProviderGivesPackageFiles()
        {
            var morpheus = CreateMorpheus();
            // The MATLAB package name the wrappers use for the test assembly; it appears in the
            // superclass, the init call and the enum constructor checks below.
            const string package = "dorta_tor_code_generation_tests";

            // Carriage returns are removed so the checks hold under either line-ending convention.
            var widget = morpheus.WrapType(typeof(Widget), "out").ToString().Replace("\r", "");
            Assert.StartsWith("% Widget  Widget control API.", widget);
            Assert.Contains($"classdef Widget < {package}.morpheus_HiddenHandle", widget);
            Assert.Contains("function return_value = get.count(obj)", widget);
            Assert.Contains("function [return_value] = gain_set(obj, gain)", widget);
            Assert.Contains("% gain_set  Sets the receive gain.", widget);
            // The MATLAB-facing function is lower-cased to gain_set, but it forwards to the .NET
            // method under its C# name Gain_Set.
            Assert.Contains("[return_value] = obj.Gain_Set(gain);", widget);
            // The out parameter becomes a second MATLAB output after the result.
            Assert.Contains("function [return_value, temperature] = temperature_get(obj)", widget);

            var mode = morpheus.WrapType(typeof(WidgetMode), "out").ToString().Replace("\r", "");
            Assert.StartsWith("% WidgetMode  Operating modes of the widget.", mode);
            Assert.Contains($"classdef WidgetMode < {package}.morpheus_HiddenHandle", mode);
            Assert.Contains("% Fast  Full rate.", mode);
            // The Fast member is built by passing the fully qualified .NET enum value to the
            // package's WidgetMode wrapper constructor.
            Assert.Contains($"obj = {package}.WidgetMode(DortaTor.CodeGeneration.Tests.Samples.WidgetMode.Fast);", mode);

            // The package provider gets the name widgets and the assembly list; its init function
            // calls the package's morpheus_init, which is the function the MatlabAssemblyAdder
            // output below defines.
            var init = morpheus.OphisPackageProvider.ProvideOphisPackage("widgets", new List<Assembly> { typeof(Widget).Assembly }).ToString();
            Assert.StartsWith("function init_widgets(dlls_path)", init);
            Assert.Contains($"{package}.morpheus_init(dlls_path);", init);
            var adder = new MatlabAssemblyAdder(morpheus).ProvideMatlabAssembly(typeof(Widget).Assembly).ToString();
            Assert.StartsWith("function morpheus_init(dlls_path)", adder);
            // MATLAB's strcat joins dlls_path and the file name with no separator between them, so
            // dlls_path must already end with one.
            Assert.Contains("NET.addAssembly(strcat(dlls_path, 'DortaTor.CodeGeneration.Tests.dll'));", adder);
        }
    }
}
