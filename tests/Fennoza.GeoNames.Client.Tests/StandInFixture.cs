/*
 * Builds a StandInServer over geonames-data.json beside the test binaries and starts it with 0. It
 * then sets the process-wide default proxy to the port Start returns, so client requests reach it.
 * Dispose closes the client before disposing the server.
 */
using System;
using System.IO;
using System.Net;
using GeoNamesStandIn;

namespace Fennoza.GeoNames.Client.Tests
{
    /// <summary>Starts the stand-in server and points this process's HTTP proxy setting at it.</summary>
    public sealed class StandInFixture : IDisposable
    {
        readonly StandInServer _server;

        public StandInFixture()
        {
            _server = new StandInServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "geonames-data.json"));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + _server.Start(0));
            Client = new GeoNamesClient();
        }

        public GeoNamesClient Client { get; }

        public void Dispose()
        {
            Client.Close();
            _server.Dispose();
        }
    }
}
