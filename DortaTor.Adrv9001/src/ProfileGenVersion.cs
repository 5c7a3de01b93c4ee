/*
 * Four public version counters, each zero until assigned; nothing validates them.
 */
namespace DortaTor.Adrv9001
{
    public class ProfileGenVersion
    {
        public uint major;
        public uint minor;
        public uint patch;
        public uint build;
    }
}
