/*
 * Contract building the text of a named package from a list of assemblies.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.OphisPackageProviders
{
    public interface IOphisPackageProvider
    {
        StringBuilder ProvideOphisPackage(string packageName, List<Assembly> assemblies);
    }
}
