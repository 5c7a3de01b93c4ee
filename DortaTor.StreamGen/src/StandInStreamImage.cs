// Stand-in for an assembled stream image. The stream processor sources an image is assembled from
// (top_level.txt, the per-processor .txt files and the SPI register map) are not in the tree, so
// Device.AssembleStreamImage has nothing to assemble. This builds a plain image from the stream
// settings instead: "STRM", the stream generator version, the device (silicon revision) name, then
// each setting as name and 16-bit value, in name order. It carries the settings to the device side
// but holds no stream processor code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DortaTor.StreamGen
{
    public static class StandInStreamImage
    {
        public static byte[] Build(string device, IDictionary<string, UInt16> settings)
        {
            using (MemoryStream image = new MemoryStream())
            using (BinaryWriter output = new BinaryWriter(image, Encoding.ASCII))
            {
                DeviceVersion version = Device.Version_Get();
                output.Write(Encoding.ASCII.GetBytes("STRM"));
                output.Write(version.major);
                output.Write(version.minor);
                output.Write(version.patch);
                output.Write(device);
                output.Write((UInt16)settings.Count);
                foreach (var setting in settings.OrderBy(s => s.Key, StringComparer.Ordinal))
                {
                    output.Write(setting.Key);
                    output.Write(setting.Value);
                }
                output.Flush();
                return image.ToArray();
            }
        }
    }
}
