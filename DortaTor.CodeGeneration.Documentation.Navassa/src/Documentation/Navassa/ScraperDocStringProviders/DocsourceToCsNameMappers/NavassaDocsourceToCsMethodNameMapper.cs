/*
 * Turns a Doxygen method name into a C# method name by removing the header name from its front,
 * matched without regard to case, along with the underscores that follow it.
 */
using DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers;
using System;

namespace DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    public class NavassaDocsourceToCsMethodNameMapper : IDocsourceToCsMethodNameMapper
    {
        public string GetCsMethodName(string docsourceHeaderName, string docsourceMethodName)
        {
            // The match ignores case, so header "raldaren_rx" strips "RALDAREN_RX_Get" to "Get".
            if (docsourceMethodName.ToLower().StartsWith(docsourceHeaderName.ToLower()))
            {
                docsourceMethodName = docsourceMethodName.Substring(docsourceHeaderName.Length);
                // Every leading underscore is removed, not just one, and a method named exactly as
                // the header becomes an empty string.
                docsourceMethodName = docsourceMethodName.TrimStart(new char[] { '_' });
            }

            return docsourceMethodName;
        }
    }
}
