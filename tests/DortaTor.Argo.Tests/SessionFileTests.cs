/*
 * Checks that a session file holding nothing, or the JSON null, loads as a session with no
 * settings that still accepts new ones. Each case writes a temporary file and builds a TestPlugin
 * on the UI thread for the session. The file is deleted afterwards, even when an assertion fails.
 */
using System.IO;

using DortaTor.Argo.Interfaces;
using Xunit;

namespace DortaTor.Argo.Tests
{
    [Collection("Argo")]
    public class SessionFileTests
    {
        private readonly RunningArgo running;

        public SessionFileTests(RunningArgo _running)
        {
            running = _running;
        }

        [Theory]
        [InlineData("")]
        [InlineData("null")]
        public void EmptySessionFileLoadsAsASessionWithNoSettings(string contents)
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, contents);
                var plugin = running.OnUiThread(() => new TestPlugin(running.Argo));

                var session = new LoadSaveSession(file, plugin);

                Assert.False(session.HasSetting("IpAddress"));
                session.WriteSetting("IpAddress", "127.0.0.1");
                Assert.Equal("127.0.0.1", session.LoadSetting("IpAddress"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
