/*
 * Provides the shared harness for the board tests. StandIn starts an in-process BoardServer on a
 * free loopback port, points a RootExecutionContext at it, builds the zc706sd20 platform over that
 * context and exposes the platform's single board. Routes and Bodies read back the requests the
 * server recorded, errors go to a RecordingErrorHandler, and TestFiles writes the resource files
 * Board.Initialize reads. Dispose releases the platform before it disposes the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using DortaTor.Peitho;
using Newtonsoft.Json.Linq;

namespace DortaTor.EvalClient.Board.Tests
{
    /// <summary>The board stand-in in-process on a free 127.0.0.1 port, and the online platform on it.</summary>
    public sealed class StandIn : IDisposable
    {
        public StandIn()
        {
            // The port is chosen first because the server is constructed with it.
            Port = FreePort();
            // Client assemblies are loaded from the test's base directory.
            Server = new global::BoardServer.BoardServer(Port, global::BoardServer.BoardServer.LoadClientAssemblies(AppDomain.CurrentDomain.BaseDirectory));
            Server.Start();
            // Errors is set by an auto-property initializer, which runs before the constructor
            // body, so the handler already exists here.
            Context = new RootExecutionContext(new IPEndPoint(IPAddress.Loopback, Port)) { Timeout_ms = 5000, ErrorHandler = Errors };
            Platform = (Zc706Sd20Platform)EvalClientManager.Instance.PlatformBuilder.CreatePlatform("zc706sd20", Context);
            // Single throws if the platform lists no board or more than one.
            Board = (Adrv9001BoardCe)Platform.Boards.Single();
        }

        public int Port { get; }
        public global::BoardServer.BoardServer Server { get; }
        public RootExecutionContext Context { get; }
        public Zc706Sd20Platform Platform { get; }
        public Adrv9001BoardCe Board { get; }
        public RecordingErrorHandler Errors { get; } = new RecordingErrorHandler();

        /// <summary>
        /// Routes builds a new list from Server.Requests on every read, so a list taken earlier
        /// does not see later requests.
        /// </summary>
        public List<string> Routes => Server.Requests.Select(r => r.Key).ToList();

        /// <summary>
        /// Bodies keeps the request order and returns an empty list for a route that was never
        /// called.
        /// </summary>
        public List<JObject> Bodies(string route) => Server.Requests.Where(r => r.Key == route).Select(r => r.Value).ToList();

        public static int FreePort()
        {
            // Port 0 makes the OS pick a free port; the listener is stopped straight away so the
            // server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            EvalClientManager.Instance.PlatformBuilder.Release(Platform);
            Server.Dispose();
        }
    }

    public class RecordingErrorHandler : IErrorHandler
    {
        public List<ServerException> Errors { get; } = new List<ServerException>();

        /// <summary>
        /// Errors are recorded instead of thrown, so tests can count them and inspect them.
        /// </summary>
        public void HandleError(ServerException exception) => Errors.Add(exception);
    }

    /// <summary>Small resource files of the kinds Board.Initialize reads (firmware, gain and attenuation tables).</summary>
    public static class TestFiles
    {
        public const string GainHeader = "Gain Index,FE Control Word,TIA Control,ADC Control,Ext Control,Phase Offset,Digital Gain";
        public const string AttenHeader = "Tx Atten Index,Tx Atten Hp,Tx Atten Mult";

        public static string Write(string name, string text)
        {
            // Each call gets a new folder, so writing the same name twice, as BoardTests does with
            // gain.csv, never overwrites an earlier file.
            string dir = Path.Combine(Path.GetTempPath(), "board-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }
    }
}
