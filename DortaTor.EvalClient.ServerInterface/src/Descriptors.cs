using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace DortaTor.EvalClient.ServerInterface
{
    /// <summary>A file on this machine ("localhost") or on the board.</summary>
    public class FileDescriptor
    {
        public FileDescriptor(string path) : this(path, "localhost", "", "") { }

        public FileDescriptor(string path, string ip, string user, string password)
        {
            Path = path;
            Session = new SshSession(ip, user, password);
        }

        public string Path { get; }
        internal SshSession Session { get; }
        public string FileName => Path.Replace('\\', '/').Split('/').Last();

        /// <summary>The version in the file's name (e.g. "firmware_1.2.3.bin" gives 1.2.3); null where it has none.</summary>
        public Version Version => ParseVersion(FileName);

        private static readonly Regex versionPattern = new Regex(@"[_\-.]v?(\d+(?:\.\d+){1,3})(?=\.[^.]+$|$)");

        internal static Version ParseVersion(string fileName)
        {
            var match = versionPattern.Match(fileName);
            return match.Success ? new Version(match.Groups[1].Value) : null;
        }

        /// <summary>The file's name without its version, which files of several versions share.</summary>
        internal static string BaseName(string fileName)
        {
            var match = versionPattern.Match(fileName);
            return match.Success ? fileName.Remove(match.Index, match.Length) : fileName;
        }

        public void Delete()
        {
            if (Session.IsLocal)
                File.Delete(Path);
            else
                using (var sftp = Session.OpenSftp())
                    sftp.DeleteFile(Path);
        }
    }

    /// <summary>A folder on this machine ("localhost") or on the board.</summary>
    public class DirectoryDescriptor
    {
        public DirectoryDescriptor(string path) : this(path, "localhost", "", "") { }

        public DirectoryDescriptor(string path, string ip, string user, string password)
        {
            Path = path;
            Session = new SshSession(ip, user, password);
        }

        public string Path { get; }
        internal SshSession Session { get; }

        /// <summary>The full paths of the files in this folder.</summary>
        public IEnumerable<string> GetFiles()
        {
            if (Session.IsLocal)
                return Directory.GetFiles(Path);
            using (var sftp = Session.OpenSftp())
                return sftp.ListDirectory(Path).Where(f => f.IsRegularFile).Select(f => f.FullName).ToList();
        }

        /// <summary>Deletes the folder and everything in it; a missing folder is left as it is.</summary>
        public void DeleteRecursive()
        {
            if (Session.IsLocal)
            {
                if (Directory.Exists(Path))
                    Directory.Delete(Path, true);
            }
            else
                Session.Run("rm -rf " + SshSession.Quote(Path), out _);
        }

        /// <summary>The path of the newest version of <paramref name="baseFileName"/> in this folder or below it,
        /// where versions are told by the number in the file name; the plain name where no file matches.</summary>
        public string GetLatestFileVersion(string baseFileName)
        {
            string wanted = FileDescriptor.BaseName(baseFileName);
            var candidates = Directory.Exists(Path)
                ? Directory.EnumerateFiles(Path, "*", SearchOption.AllDirectories)
                    .Where(f => FileDescriptor.BaseName(System.IO.Path.GetFileName(f)).Equals(wanted, StringComparison.OrdinalIgnoreCase))
                : Enumerable.Empty<string>();
            return candidates.OrderByDescending(f => FileDescriptor.ParseVersion(System.IO.Path.GetFileName(f)) ?? new Version(0, 0))
                .FirstOrDefault() ?? System.IO.Path.Combine(Path, baseFileName);
        }
    }
}
