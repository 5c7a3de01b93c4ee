// Stand-in for the dotNet Disk Imager that flashSD starts as
// "DiskImager.exe -d DRIVE -w -i IMAGE -z on": writes (-w) the image file to the drive's target.
// The target of a drive letter is the path in the environment variable DISKIMAGER_DRIVE_<LETTER>
// (a device or an image file standing in for the card); any other -d value is taken as a path.
using System;
using System.IO;

namespace Stubs.DiskImager
{
    public static class DiskImager
    {
        public static int Main(string[] args)
        {
            string drive = null, image = null;
            bool write = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "-d": drive = args[++i]; break;
                    case "-i": image = args[++i]; break;
                    case "-w": write = true; break;
                    case "-z": i++; break;
                }
            }
            if (drive == null || image == null || !write)
            {
                Console.Error.WriteLine("usage: DiskImager.exe -d DRIVE -w -i IMAGE [-z on|off]");
                return 2;
            }

            var target = Environment.GetEnvironmentVariable("DISKIMAGER_DRIVE_" + drive.TrimEnd(':', '\\', '/').ToUpperInvariant()) ?? drive;
            using (var source = File.OpenRead(image))
            using (var destination = new FileStream(target, FileMode.OpenOrCreate, FileAccess.Write))
            {
                source.CopyTo(destination);
                Console.WriteLine($"Wrote {source.Length} bytes of {image} to {target} (drive {drive})");
            }
            return 0;
        }
    }
}
