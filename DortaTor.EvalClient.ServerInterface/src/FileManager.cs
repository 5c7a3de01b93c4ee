/*
 * Copies files from this machine's file system to a folder here or on the board. The folder form
 * of Copy gathers source files depth-first through SourceFiles, dropping excluded extensions and,
 * if asked, linked folders. It can keep only the newest version of each file and can refuse to
 * copy when free space is short. Each file then gets a target path that keeps its path relative to
 * the source root, and CopyFiles writes it, creating missing folders first. Source paths are
 * always read locally, whatever session the source descriptor holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DortaTor.EvalClient.ServerInterface
{
    public class FileCopyPreferences
    {
        /// <summary>Of files that differ only in the version in their names, copy the newest.</summary>
        public bool LatestVersionOnly { get; set; }
        /// <summary>Copy nothing, and fail, when the destination has less free space than the files need.</summary>
        public bool CheckDiskSpace { get; set; }
        public FileFilters Exclude { get; set; }
    }

    /// <summary>Copies files from this machine to a folder on this machine or on the board (over SFTP).</summary>
    public static class FileManager
    {
        /// <summary>Copies a folder's files, keeping their relative paths. False when the destination lacks the space.</summary>
        public static bool Copy(DirectoryDescriptor source, DirectoryDescriptor destination, FileCopyPreferences preferences)
        {
            // Listed once because grouping, the space sum and the pairing with targets all walk
            // it; a missing source folder gives an empty list, and the copy still returns true.
            var files = SourceFiles(source.Path, preferences.Exclude).ToList();
            // The key is folder plus versionless name, so equal names in different folders are
            // kept apart. For example, a/fw_1.2.bin and a/fw_1.10.bin both key to a/fw.bin, and
            // 1.10 beats 1.2 as a Version; an unversioned file ranks as 0.0.
            if (preferences.LatestVersionOnly)
                files = files.GroupBy(f => Path.Combine(Path.GetDirectoryName(f), FileDescriptor.BaseName(Path.GetFileName(f))))
                    .Select(g => g.OrderByDescending(f => FileDescriptor.ParseVersion(Path.GetFileName(f)) ?? new Version(0, 0)).First())
                    .ToList();
            // Compares the summed source sizes with the destination's free bytes; when the board's
            // free space cannot be read it counts as 0, so any non-empty copy is refused.
            if (preferences.CheckDiskSpace && FreeBytes(destination) < files.Sum(f => new FileInfo(f).Length))
                return false;

            // Lazy, and zipped with files in the same order, so each source pairs with its own
            // target.
            var targets = files.Select(f => Combine(destination.Path, MakeRelative(source.Path, f)));
            CopyFiles(files.Zip(targets, (from, to) => (from, to)), destination.Session, true);
            return true;
        }

        public static bool Copy(FileDescriptor source, DirectoryDescriptor destination)
        {
            // Overwrites an existing file of the same name.
            return Copy(source, destination, true);
        }

        public static bool Copy(FileDescriptor source, DirectoryDescriptor destination, bool overwrite)
        {
            // The target is the folder plus the file's name; failures come back as exceptions from
            // the copy, not as false.
            CopyFiles(new[] { (source.Path, Combine(destination.Path, source.FileName)) }, destination.Session, overwrite);
            return true;
        }

        private static IEnumerable<string> SourceFiles(string directory, FileFilters exclude)
        {
            if (!Directory.Exists(directory))
                yield break;
            // Each flag set in exclude, other than None and JunctionPoints, drops files ending in
            // a dot and the flag's name, ignoring case; exclude = log|txt drops run.LOG and
            // notes.txt.
            foreach (var file in Directory.GetFiles(directory))
                if (!Enum.GetValues(typeof(FileFilters)).Cast<FileFilters>()
                        .Any(filter => filter != FileFilters.JunctionPoints && filter != FileFilters.None && exclude.HasFlag(filter)
                            && file.EndsWith("." + filter, StringComparison.OrdinalIgnoreCase)))
                    yield return file;
            foreach (var sub in Directory.GetDirectories(directory))
            {
                // Linked folders are followed unless JunctionPoints is set.
                if (exclude.HasFlag(FileFilters.JunctionPoints) && new DirectoryInfo(sub).Attributes.HasFlag(FileAttributes.ReparsePoint))
                    continue;
                foreach (var file in SourceFiles(sub, exclude))
                    yield return file;
            }
        }

        /// <summary>
        /// Works because SourceFiles builds every path from the root string: root C:\res and file
        /// C:\res\sub\a.bin give sub\a.bin.
        /// </summary>
        private static string MakeRelative(string root, string file) =>
            file.Substring(root.Length).TrimStart('/', '\\');

        /// <summary>
        /// Forward slashes suit the board and local Windows paths alike: /opt/fw/ with sub\a.bin
        /// gives /opt/fw/sub/a.bin.
        /// </summary>
        private static string Combine(string directory, string relative) =>
            directory.TrimEnd('/', '\\') + "/" + relative.Replace('\\', '/');

        private static long FreeBytes(DirectoryDescriptor destination)
        {
            if (destination.Session.IsLocal)
            {
                // The destination may not exist yet, so free space is taken from its nearest
                // existing parent.
                string path = Path.GetFullPath(destination.Path);
                while (!Directory.Exists(path))
                    path = Path.GetDirectoryName(path);
                return new DriveInfo(path).AvailableFreeSpace;
            }
            // The nearest existing folder on the board, then its free kilobytes.
            string output = destination.Session.Run(
                $"d={SshSession.Quote(destination.Path)}; while [ ! -d \"$d\" ]; do d=$(dirname \"$d\"); done; df -Pk \"$d\" | tail -1 | awk '{{print $4}}'", out _);
            // Column 4 of df -Pk is the available space in kilobytes.
            return long.TryParse(output.Trim(), out long kilobytes) ? kilobytes * 1024 : 0;
        }

        private static void CopyFiles(IEnumerable<(string from, string to)> copies, SshSession destination, bool overwrite)
        {
            if (destination.IsLocal)
            {
                foreach (var (from, to) in copies)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Copy(from, to, overwrite);
                }
                return;
            }
            using (var sftp = destination.OpenSftp())
                foreach (var (from, to) in copies)
                {
                    // Folders are created one level at a time: /opt/fw/sub/a.bin creates /opt,
                    // /opt/fw and /opt/fw/sub as needed; a relative target builds from the login's
                    // working folder.
                    string folder = to.StartsWith("/") ? "" : ".";
                    foreach (var part in to.Substring(0, to.LastIndexOf('/')).Split('/').Where(p => p.Length > 0))
                    {
                        folder += "/" + part;
                        if (!sftp.Exists(folder))
                            sftp.CreateDirectory(folder);
                    }
                    // One SFTP connection serves every file of the copy.
                    using (var stream = File.OpenRead(from))
                        sftp.UploadFile(stream, to, overwrite);
                }
        }
    }
}
