/*
 * Command-line demo of the GeoNames client. Given a name and an address as its first two
 * arguments, it prints each toponym found by name with its coordinates, its country and the names
 * from GetHierarchy joined by " > ". It then prints the address's coordinates from TryGeocode, or
 * "not found".
 */
using System;
using System.Linq;
using Fennoza.GeoNames.Client;

namespace GeoNamesExample
{
    /// <summary>
    /// Searches toponyms by a name and prints each with its hierarchy, then geocodes an address.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // Fewer than two arguments print the usage line and exit with code 1 before any client
            // is created. Arguments past the second are ignored.
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: GeoNamesExample.exe NAME ADDRESS");
                return 1;
            }
            using (var client = new GeoNamesClient())
            {
                foreach (GeoToponym toponym in client.SearchToponyms(new GeoToponymSearchCriteria { Name = args[0] }))
                {
                    Console.WriteLine("{0} ({1}, {2}), {3}", toponym.Name, toponym.Latitude, toponym.Longitude, toponym.CountryName);
                    Console.WriteLine("  " + string.Join(" > ", client.GetHierarchy(toponym.GeoNameID).Select(t => t.Name)));
                }

                IGeocoder geocoder = client;
                double latitude, longitude;
                if (geocoder.TryGeocode(args[1], out latitude, out longitude))
                    Console.WriteLine("{0}: {1}, {2}", args[1], latitude, longitude);
                else
                    Console.WriteLine("{0}: not found", args[1]);
            }
            return 0;
        }
    }
}
