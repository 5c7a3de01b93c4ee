/*
 * Tests file copying and remote server control over SSH against a local account. MakeResources
 * builds a local resource folder. The first test copies that folder to a new remote folder, then
 * starts, finds and stops a script there. The second test picks the newest versioned file locally,
 * and the third checks that a wrong password throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DortaTor.EvalClient;
using DortaTor.EvalClient.ServerInterface;
using Xunit;

// Runs against the board's SSH stand-in that .ci/setup-ssh starts (evaluser@127.0.0.1).
public class ServerInterfaceTests
{
    const string Ip = "127.0.0.1", User = "evaluser", Password = "evaluser";

    static string MakeResources()
    {
        string dir = Path.Combine(Path.GetTempPath(), "resources-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "Server"));
        // A shell script that only sleeps, so it stays running long enough to be seen and stopped.
        File.WriteAllText(Path.Combine(dir, "Server", "TestServer_A"), "#!/bin/sh\nsleep 30\n");
        // Two versions of the same file; as strings, 1.2.0 would sort after 1.10.0, so choosing
        // 1.10.0 shows the versions are compared as numbers.
        File.WriteAllText(Path.Combine(dir, "firmware_1.2.0.bin"), "old");
        File.WriteAllText(Path.Combine(dir, "firmware_1.10.0.bin"), "new");
        File.WriteAllText(Path.Combine(dir, "notes.txt"), "left out");
        return dir;
    }

    [Fact]
    public void CopiesLatestVersionsToTheBoardThenStartsAndStopsItsServer()
    {
        string local = MakeResources();
        string remote = "/home/evaluser/test-" + Guid.NewGuid().ToString("N");
        var board = new DirectoryDescriptor(remote, Ip, User, Password);

        Assert.True(FileManager.Copy(new DirectoryDescriptor(local, "localhost", "", ""), board,
            new FileCopyPreferences { LatestVersionOnly = true, CheckDiskSpace = true, Exclude = FileFilters.JunctionPoints | FileFilters.txt }));
        // firmware_1.10.0.bin is the only file expected in the listing: the .txt file is excluded
        // by the filter, and the older firmware is dropped by LatestVersionOnly.
        Assert.Equal(new[] { remote + "/firmware_1.10.0.bin" }, board.GetFiles().ToArray());

        // One manager starts the script by its exact name; a second manager, made with the pattern
        // TestServer*, checks it and stops it, so matching by pattern is what is tested.
        ServerManager.CreateServerManager(Ip, User, Password, remote + "/Server/", "TestServer_A").Start("");
        var server = ServerManager.CreateServerManager(Ip, User, Password, remote + "/Server/", "TestServer*");
        // The short waits give the remote process time to start and to end.
        Thread.Sleep(300);
        Assert.True(server.IsRunning);
        server.Stop("");
        Thread.Sleep(300);
        Assert.False(server.IsRunning);
        Assert.Equal("hello\n", server.RunCommand("echo hello", true));

        board.DeleteRecursive();
        // Once the folder is gone, ls prints nothing, because its error is sent to /dev/null.
        Assert.Equal("", server.RunCommand("ls -d " + remote + " 2>/dev/null", true));
    }

    [Fact]
    public void FindsTheLatestLocalVersionByTheNumberInTheName()
    {
        string local = MakeResources();
        // Given the base name firmware.bin, GetLatestFileVersion returns the path of the newest
        // versioned file.
        string latest = new DirectoryDescriptor(local, "localhost", "", "").GetLatestFileVersion("firmware.bin");
        Assert.EndsWith("firmware_1.10.0.bin", latest);
        Assert.Equal(new Version(1, 10, 0), new FileDescriptor(latest, "localhost", "", "").Version);
    }

    [Fact]
    public void RefusedLoginThrows()
    {
        var server = ServerManager.CreateServerManager(Ip, User, "wrong", "/tmp/", "x");
        // Creating the manager with a wrong password succeeds; the refused login only shows up
        // when IsRunning is read.
        Assert.ThrowsAny<Exception>(() => server.IsRunning);
    }
}
