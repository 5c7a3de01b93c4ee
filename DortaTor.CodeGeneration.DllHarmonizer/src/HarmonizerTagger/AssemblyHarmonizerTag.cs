/*
 * Holds the values read back from an assembly's harmonizer metadata; any of the three may be null
 * when its key was not found on the assembly.
 */
namespace DortaTor.CodeGeneration.DllHarmonizer.Core.HarmonizerTagger
{
    public class AssemblyHarmonizerTag
    {
        public string DllHarmonizerVersion { get; }
        public string OriginalAssemblyName { get; }
        public string OriginalFileName { get; }

        public AssemblyHarmonizerTag(string dllHarmonizerVersion = null, string originalAssemblyName = null, string originalFileName = null)
        {
            DllHarmonizerVersion = dllHarmonizerVersion;
            OriginalAssemblyName = originalAssemblyName;
            OriginalFileName = originalFileName;
        }
    }

}
