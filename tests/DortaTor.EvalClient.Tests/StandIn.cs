/*
 * Starts a board server on a loopback port chosen at run time and gives tests its endpoint and the
 * keys of the requests it has received. Two small recorders, one for log entries and one for
 * errors, collect what they are handed into lists so tests can inspect them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Tests
{
    /// <summary>The board stand-in on a free 127.0.0.1 port, serving the client assemblies of this test run.</summary>
    public sealed class StandInFixture : IDisposable
    {
        public StandInFixture()
        {
            // Binding to port 0 makes the operating system pick a free port, and LocalEndpoint
            // then reports which one it chose.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            // The probe is stopped so the port is released before the server binds the same
            // number.
            probe.Stop();

            // The client assemblies copied beside the tests, as the program finds them beside itself.
            Server = new global::BoardServer.BoardServer(port, global::BoardServer.BoardServer.LoadClientAssemblies(AppDomain.CurrentDomain.BaseDirectory));
            // The server is started before the endpoint is published, so a test that reads
            // EndPoint can connect at once.
            Server.Start();
            // EndPoint is built from the same port, so tests reach the server that was just
            // started.
            EndPoint = new IPEndPoint(IPAddress.Loopback, port);
        }

        public global::BoardServer.BoardServer Server { get; }

        public IPEndPoint EndPoint { get; }

        /// <summary>
        /// A new list is built on each read, holding the keys of the server's Requests in their
        /// enumeration order.
        /// </summary>
        public List<string> Routes => Server.Requests.Select(r => r.Key).ToList();

        /// <summary>
        /// Disposing the fixture disposes the server it started.
        /// </summary>
        public void Dispose() => Server.Dispose();
    }

    public class RecordingLogger : IPeithoLogger
    {
        public List<LogEntry> Entries { get; } = new List<LogEntry>();

        /// <summary>
        /// Log hands out the same list as Entries, so entries recorded later also show through a
        /// Log that was read earlier.
        /// </summary>
        public IEnumerable<LogEntry> Log => Entries;

        /// <summary>
        /// Entries are appended in arrival order and never removed.
        /// </summary>
        public void RecordLogEntry(LogEntry logEntry) => Entries.Add(logEntry);
    }

    public class RecordingErrorHandler : IErrorHandler
    {
        public List<ServerException> Errors { get; } = new List<ServerException>();

        /// <summary>
        /// Errors are kept in the order they were handled.
        /// </summary>
        public void HandleError(ServerException exception) => Errors.Add(exception);
    }
}
