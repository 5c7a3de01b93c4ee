using System;

namespace DortaTor.StreamGen
{
    /// <summary>
    /// Version of the stream generator, as returned by Device.Version_Get.
    /// </summary>
    public class DeviceVersion
    {
        public UInt32 major;
        public UInt32 minor;
        public UInt32 patch;
        public UInt32 build;
    }
}
