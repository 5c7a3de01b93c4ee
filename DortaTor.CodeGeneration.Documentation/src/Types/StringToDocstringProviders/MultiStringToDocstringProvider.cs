/*
 * Chains converters: each provider's output feeds the next one in list order, so order matters
 * when steps interact. The StringBuilder overloads convert to string first and return a new
 * builder. An empty Providers list returns the input unchanged.
 */
using System.Collections.Generic;
using System.Text;

namespace DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders
{
    public class MultiStringToDocstringProvider : IStringToDocstringProvider
    {
        public List<IStringToDocstringProvider> Providers { get; set; } = new List<IStringToDocstringProvider>();

        public string GetDocstring(string inputString)
        {
            string outputString = inputString;
            foreach(var provider in this.Providers)
            {
                // Example: with a regex provider followed by a DoNothing provider, the text passes
                // through the regexes first and then comes back unchanged.
                outputString = provider.GetDocstring(outputString);
            }
            return outputString;
        }

        public string GetDocstring(StringBuilder inputStringBuilder)
        {
             return GetDocstring(inputStringBuilder.ToString());
        }

        public StringBuilder GetDocStringBuilder(StringBuilder inputStringBuilder)
        {
            return new StringBuilder(GetDocstring(inputStringBuilder));
        }
    }
}
