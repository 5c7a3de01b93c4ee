/*
 * Generates a MATLAB function that creates a .NET object from its full type name inside the
 * wrapped assembly. The assembly is looked up once among the loaded assemblies and kept in a
 * persistent variable.
 */
using System.Reflection;
using DortaTor.Morpheus;

namespace DortaTor.Morpheus.Resources
{
    public class CsObjectInitializerFromFullName
    {
        private readonly Morpheus _morpheus;

        public const string CsObjectInitializerFromFullNameName = "morpheus_CreateCSObjectFromFullName";
        public CsObjectInitializerFromFullName(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        /// <summary>
        /// The search key is the assembly's simple name, the text before the first comma of
        /// FullName. Constructor arguments go through the package's
        /// morpheus_GetCSArrayFromJaggedCells helper, so that helper must exist under packageName.
        /// With no extra arguments, the parameterless CreateInstance overload is used.
        /// </summary>
        public static string File(string packageName, Assembly assembly)
        {
            return @"function obj = morpheus_CreateCSObjectFromFullName(fullname, varargin)

    persistent thisAssembly

    if isempty(thisAssembly)
    
        assemblies = System.AppDomain.CurrentDomain.GetAssemblies;
    
        for i = 1:assemblies.Length
            asm_name = char(assemblies.Get(i -1).FullName);
            if startsWith(asm_name, '" + assembly.FullName.Split(new[]{','})[0]+@"')
                thisAssembly = assemblies.Get(i-1);
                break;
            end
        end
    end

    % Assumes varagins are already unwrapped CS objects
    if nargin > 1
        constructorArgs = " + packageName+@".morpheus_GetCSArrayFromJaggedCells(varargin, 'System.Object', @(value)value);
        
            obj = thisAssembly.CreateInstance( ...
                fullname, ...
                false, ...
                System.Reflection.BindingFlags.CreateInstance, ...
                [], ...
                constructorArgs, ...
                System.Globalization.CultureInfo.CurrentCulture, ...
                []);
    else
        obj = thisAssembly.CreateInstance(fullname);
    
    end
end"; 
    }
    }
}
