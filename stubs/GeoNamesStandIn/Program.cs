// Stand-in for the GeoNames web service and for the geocoder behind GeoNamesClient.TryGeocode:
// not the real services. Usage: GeoNamesStandIn.exe [port, 0 for any free one] [data file].
using System;
using System.IO;
using System.Threading;

namespace GeoNamesStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 0;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "geonames-data.json");
            var server = new StandInServer(dataFile);
            Console.WriteLine("GeoNames stand-in listening on http://127.0.0.1:{0}", server.Start(port));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
