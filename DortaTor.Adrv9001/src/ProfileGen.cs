using System.IO;
using System.Reflection;
using DortaTor.StreamGen;

namespace DortaTor.Adrv9001
{
    public static class ProfileGen
    {
        /// <summary>
        /// Version of this profile generator (its assembly version).
        /// </summary>
        public static ProfileGenVersion Version_Get()
        {
            var version = typeof(ProfileGen).Assembly.GetName().Version;
            return new ProfileGenVersion { major = (uint)version.Major, minor = (uint)version.Minor, patch = (uint)version.Build, build = (uint)version.Revision };
        }

        /// <summary>
        /// Version of the stream-generator assembly files in the given top-level folder, read from
        /// its top_level.txt (major, minor, maintenance and build IDs).
        /// </summary>
        public static ProfileGenVersion StreamGenAsmVersion_Get(string topLevelDirectory)
        {
            TopLevelInfo info = TopLevelFile.ReadTopLevelTxtFile(Path.Combine(topLevelDirectory, "top_level.txt"));
            return new ProfileGenVersion { major = info.majorVersionId, minor = info.minorVersionId, patch = info.maintVersionId, build = info.buildVersionId };
        }
    }
}
