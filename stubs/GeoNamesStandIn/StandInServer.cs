// Stand-in for the GeoNames web service and for the geocoder behind GeoNamesClient.TryGeocode:
// not the real services. It listens on 127.0.0.1 only, takes a request in origin form or in the
// absolute form that a client sends to a proxy, routes on its path and query alone, and works out
// every answer from its JSON data file.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeoNamesStandIn
{
    public sealed class StandInServer : IDisposable
    {
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        static readonly string[] ShortKeys = { "geonameId", "name", "lat", "lng", "countryCode", "fcl", "fcode", "distance" };
        readonly JObject _data;
        TcpListener _listener;

        public StandInServer(string dataFile)
        {
            _data = JObject.Parse(File.ReadAllText(dataFile));
        }

        /// <summary>Starts listening on 127.0.0.1 and returns the port, a free one when port is 0.</summary>
        public int Start(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            return ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                string status = "200 OK", type = "application/json", body;
                try
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string[] requestLine = (reader.ReadLine() ?? "").Split(' ');
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    // An absolute-form target keeps its own host; an origin-form one gets a placeholder.
                    var uri = new Uri(new Uri("http://stand-in"), requestLine[1]);
                    // Each call reads only the query keys it uses. The username parameter that the
                    // real GeoNames web service requires is never checked, so a request without
                    // one still gets an answer here.
                    object answer = Answer(uri.AbsolutePath.Trim('/'), HttpUtility.ParseQueryString(uri.Query));
                    if (answer == null) { status = "404 Not Found"; type = "text/plain"; body = "no such call"; }
                    else if (answer is string text) { type = "text/plain"; body = text; }
                    else body = ((JToken)answer).ToString(Formatting.None);
                }
                catch (NotFoundException e)
                {
                    body = new JObject { ["status"] = new JObject { ["message"] = e.Message, ["value"] = 15 } }.ToString(Formatting.None);
                }
                catch (Exception e)
                {
                    status = "500 Internal Server Error"; type = "text/plain"; body = e.Message;
                }
                // A client that came through the proxy setting reads Proxy-Connection, not Connection.
                byte[] content = Encoding.UTF8.GetBytes(body);
                byte[] head = Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\nContent-Type: {type}; charset=utf-8\r\nContent-Length: {content.Length}\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
                try
                {
                    stream.Write(head, 0, head.Length);
                    stream.Write(content, 0, content.Length);
                }
                catch (IOException) { }
            }
        }

        object Answer(string path, NameValueCollection q)
        {
            switch (path)
            {
                case "getJSON":
                    return Shape(Toponym(Int(q, "geonameId")), q);
                case "hierarchyJSON":
                    var chain = new List<JObject>();
                    for (JObject t = Toponym(Int(q, "geonameId")); t != null; t = t["parentId"] == null ? null : Toponym((int)t["parentId"]))
                        chain.Insert(0, t);
                    return Geonames(chain, q);
                case "childrenJSON":
                    JObject parent = Toponym(Int(q, "geonameId"));
                    return Geonames(Toponyms.Where(t => (int?)t["parentId"] == (int)parent["geonameId"]), q);
                case "neighboursJSON":
                    var borders = Toponym(Int(q, "geonameId"))["neighbours"]?.Values<string>().ToList() ?? new List<string>();
                    return Geonames(Countries.Where(c => borders.Contains((string)c["countryCode"])), q);
                case "siblingsJSON":
                    JObject self = Toponym(Int(q, "geonameId"));
                    return Geonames(Toponyms.Where(t => t != self && (int?)t["parentId"] == (int?)self["parentId"]), q);
                case "citiesJSON":
                    return Geonames(InBox(Toponyms.Where(t => (string)t["fcl"] == "P"), q).OrderByDescending(Population), q);
                case "countrySubdivisionJSON":
                    return Shape(Region(Toponyms.Where(t => (string)t["fcode"] == "ADM1"), q), q);
                case "countryCodeJSON":
                    JObject country = Region(Countries, q);
                    var code = new JObject { ["countryCode"] = country["countryCode"], ["countryName"] = Shape(country, q)["name"] };
                    if (country["distance"] != null)
                        code["distance"] = country["distance"];
                    return code;
                case "countryCode":
                    try { return (string)Region(Countries, q)["countryCode"] + "\n"; }
                    catch (NotFoundException) { return "ERR:15:no country code found"; }
                case "countryInfoJSON":
                    return Geonames(Countries.Where(c => Matches(c["countryCode"], q["country"])), q);
                case "timezoneJSON":
                    JToken zone = Nearest(Toponyms.Where(t => t["timezone"] != null), q)["timezone"];
                    DateTime now = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, (string)zone["timeZoneId"]);
                    return new JObject { ["timezoneId"] = zone["timeZoneId"], ["dstOffset"] = zone["dstOffset"], ["gmtOffset"] = zone["gmtOffset"], ["time"] = now.ToString("yyyy-MM-dd HH:mm", Invariant) };
                case "weatherJSON":
                    return List("weatherObservations", InBox(Items("weatherObservations"), q), q);
                case "weatherIcaoJSON":
                    JObject station = Items("weatherObservations").FirstOrDefault(w => q["ICAO"] != null && Matches(w["ICAO"], q["ICAO"]));
                    return station == null ? new JObject() : new JObject { ["weatherObservation"] = station };
                case "findNearByWeatherJSON":
                    return new JObject { ["weatherObservation"] = Nearest(Items("weatherObservations"), q) };
                case "earthquakesJSON":
                    double minMagnitude = Num(q, "minMagnitude") ?? 0;
                    return List("earthquakes", InBox(Items("earthquakes"), q).Where(e => (double)e["magnitude"] >= minMagnitude).OrderByDescending(e => (double)e["magnitude"]), q);
                case "findNearbyStreetsJSON":
                    return List("streetSegment", ByDistance(Items("streetSegments"), Point(q)), q);
                case "findNearestIntersectionJSON":
                    return new JObject { ["intersection"] = Nearest(Items("intersections"), q) };
                case "findNearestAddressJSON":
                    return new JObject { ["address"] = Nearest(Items("addresses"), q) };
                case "findNearbyPlaceNameJSON":
                    return Geonames(Nearby(Toponyms.Where(t => (string)t["fcl"] == "P"), Point(q), q), q);
                case "findNearbyJSON":
                    return Geonames(Nearby(Toponyms.Where(t => Matches(t["fcl"], q["featureClass"])), Point(q), q), q);
                case "findNearbyPostalCodesJSON":
                    return List("postalCodes", Nearby(Items("postalCodes"), Origin(q), q), q);
                case "findNearbyWikipediaJSON":
                    return List("geonames", Nearby(Articles(q), Origin(q), q), q);
                case "wikipediaBoundingBoxJSON":
                    return List("geonames", InBox(Articles(q), q), q);
                case "postalCodeCountryInfoJSON":
                    return List("geonames", Items("postalCodes").GroupBy(p => (string)p["countryCode"]).Select(g => new JObject
                    {
                        ["countryCode"] = g.Key,
                        ["countryName"] = Countries.First(c => (string)c["countryCode"] == g.Key)["name"],
                        ["numPostalCodes"] = g.Count(),
                        ["minPostalCode"] = g.Min(p => (string)p["postalCode"]),
                        ["maxPostalCode"] = g.Max(p => (string)p["postalCode"]),
                    }), q);
                case "postalCodeLookupJSON":
                    return List("postalcodes", Items("postalCodes")
                        .Where(p => (string)p["postalCode"] == q["postalcode"] && Matches(p["countryCode"], q["country"]))
                        .Select(p => new JObject(p.Properties().Select(k => new JProperty(k.Name == "postalCode" || k.Name == "placeName" ? k.Name.ToLowerInvariant() : k.Name, k.Value)))), q);
                case "postalCodeSearchJSON":
                    return List("postalCodes", Items("postalCodes")
                        .Where(p => Matches(p["postalCode"], q["postalcode"]) && StartsWith(p["postalCode"], q["postalcode_startsWith"])
                            && Matches(p["placeName"], q["placename"]) && StartsWith(p["placeName"], q["placename_startsWith"])
                            && Matches(p["countryCode"], q["country"]))
                        .OrderBy(p => Matches(p["countryCode"], q["countryBias"]) ? 0 : 1), q);
                case "searchJSON":
                    var found = Toponyms.Where(t => Holds(Names(t) + " " + t["countryName"], q["q"]) && Holds(Names(t), q["name"])
                            && Matches(t["name"], q["name_equals"]) && StartsWith(t["name"], q["name_startsWith"])
                            && Matches(t["countryCode"], q["country"]) && Matches(t["fcode"], q["featureCode"]) && Matches(t["fcl"], q["featureClass"])
                            && Matches(t["adminCode1"], q["adminCode1"]) && Matches(t["adminCode2"], q["adminCode2"])
                            && Matches(t["adminCode3"], q["adminCode3"]) && Matches(t["adminCode4"], q["adminCode4"]) && Matches(t["tag"], q["tag"]))
                        .OrderByDescending(Population).ToList();
                    JObject page = Geonames(found.Skip(Int(q, "startRow") ?? 0), q);
                    page["totalResultsCount"] = found.Count;
                    return page;
                case "wikipediaSearchJSON":
                    return List("geonames", Articles(q).Where(a => Holds(a["title"] + " " + a["summary"], q["q"]) && Holds((string)a["title"], q["title"])), q);
                case "gtopo30JSON":
                    var at = Point(q);
                    JObject sample = ByDistance(Items("elevations"), at).FirstOrDefault(s => (double)s["distance"] <= 1);
                    return new JObject { ["gtopo30"] = sample == null ? -9999 : (int)sample["gtopo30"], ["lat"] = at.Lat, ["lng"] = at.Lng };
                case "maps/geo":
                    return Geocode(q["q"]);
                default:
                    return null;
            }
        }

        /// <summary>A postal code or a toponym's name, then optionally its country code or name.</summary>
        string Geocode(string address)
        {
            string[] parts = address.Split(',').Select(p => p.Trim()).ToArray();
            Func<JObject, bool> inCountry = o => parts.Length < 2 || Matches(o["countryCode"], parts[1])
                || Countries.Any(c => Matches(c["countryCode"], (string)o["countryCode"]) && Matches(c["name"], parts[1]));
            JObject place = Items("postalCodes").FirstOrDefault(p => (string)p["postalCode"] == parts[0] && inCountry(p))
                ?? Toponyms.Where(t => Matches(t["name"], parts[0]) && inCountry(t)).OrderByDescending(Population).FirstOrDefault();
            if (place == null)
                return "602,0,0,0";
            return string.Format(Invariant, "200,{0},{1},{2}", place["postalCode"] != null ? 5 : 4, (double)place["lat"], (double)place["lng"]);
        }

        IEnumerable<JObject> Items(string key) => _data[key].Children<JObject>();

        IEnumerable<JObject> Toponyms => Items("geonames");

        IEnumerable<JObject> Countries => Toponyms.Where(t => (string)t["fcode"] == "PCLI");

        IEnumerable<JObject> Articles(NameValueCollection q) => Items("wikipedia").Where(a => (string)a["lang"] == (q["lang"] ?? "en"));

        JObject Toponym(int? id) =>
            Toponyms.FirstOrDefault(t => (int)t["geonameId"] == id) ?? throw new NotFoundException("the geoname feature does not exist");

        /// <summary>The postal code's point when one is asked for, else the lat and lng asked for.</summary>
        (double Lat, double Lng) Origin(NameValueCollection q)
        {
            if (q["postalcode"] == null)
                return Point(q);
            JObject code = Items("postalCodes").FirstOrDefault(p => (string)p["postalCode"] == q["postalcode"] && Matches(p["countryCode"], q["country"]))
                ?? throw new NotFoundException("postal code not found");
            return ((double)code["lat"], (double)code["lng"]);
        }

        /// <summary>The region whose box holds the point (the smallest where several do), else the nearest within radius.</summary>
        static JObject Region(IEnumerable<JObject> regions, NameValueCollection q)
        {
            var at = Point(q);
            JObject holding = regions.Where(r => Inside(at.Lat, at.Lng, Box(r, "North"), Box(r, "South"), Box(r, "East"), Box(r, "West")))
                .OrderBy(r => (Box(r, "North") - Box(r, "South")) * (Box(r, "East") - Box(r, "West"))).FirstOrDefault();
            if (holding != null)
                return holding;
            double radius = Num(q, "radius") ?? 0;
            return regions.Select(r => WithDistance(r, Distance(at, Clamp(at.Lat, Box(r, "South"), Box(r, "North")), Clamp(at.Lng, Box(r, "West"), Box(r, "East")))))
                .Where(r => (double)r["distance"] <= radius).OrderBy(r => (double)r["distance"]).FirstOrDefault()
                ?? throw new NotFoundException("nothing found at this point");
        }

        static double Box(JObject region, string side) => (double)region["bBox" + side];

        static double Clamp(double value, double min, double max) => Math.Max(min, Math.Min(max, value));

        static IEnumerable<JObject> InBox(IEnumerable<JObject> items, NameValueCollection q) =>
            items.Where(o => Inside((double)o["lat"], (double)o["lng"], Num(q, "north").Value, Num(q, "south").Value, Num(q, "east").Value, Num(q, "west").Value));

        static bool Inside(double lat, double lng, double north, double south, double east, double west) =>
            lat <= north && lat >= south && lng <= east && lng >= west;

        /// <summary>Within radius, nearest first; the nearest one alone when no radius is given.</summary>
        static IEnumerable<JObject> Nearby(IEnumerable<JObject> items, (double Lat, double Lng) at, NameValueCollection q)
        {
            double? radius = Num(q, "radius");
            IEnumerable<JObject> sorted = ByDistance(items, at);
            return radius == null ? sorted.Take(1) : sorted.Where(o => (double)o["distance"] <= radius);
        }

        static JObject Nearest(IEnumerable<JObject> items, NameValueCollection q) => ByDistance(items, Point(q)).First();

        static IEnumerable<JObject> ByDistance(IEnumerable<JObject> items, (double Lat, double Lng) at) =>
            items.Select(o => WithDistance(o, Distance(at, (double)o["lat"], (double)o["lng"]))).OrderBy(o => (double)o["distance"]);

        static JObject WithDistance(JObject item, double distance)
        {
            var copy = (JObject)item.DeepClone();
            copy["distance"] = distance;
            return copy;
        }

        /// <summary>Great-circle distance in kilometres.</summary>
        static double Distance((double Lat, double Lng) a, double lat, double lng)
        {
            double rad = Math.PI / 180, dLat = (lat - a.Lat) * rad, dLng = (lng - a.Lng) * rad;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(a.Lat * rad) * Math.Cos(lat * rad) * Math.Pow(Math.Sin(dLng / 2), 2);
            return Math.Round(6371 * 2 * Math.Asin(Math.Sqrt(h)), 3);
        }

        /// <summary>A toponym as the style and language asked for: SHORT keeps a few keys, lang picks the alternate name.</summary>
        static JObject Shape(JObject toponym, NameValueCollection q)
        {
            var shaped = (JObject)toponym.DeepClone();
            shaped.Remove("parentId");
            shaped.Remove("neighbours");
            JToken local = toponym["alternateNames"]?.FirstOrDefault(n => q["lang"] != null && (string)n["lang"] == q["lang"]);
            if (local != null)
                shaped["name"] = local["name"];
            if (string.Equals(q["style"], "short", StringComparison.OrdinalIgnoreCase))
                foreach (JProperty key in shaped.Properties().Where(p => !ShortKeys.Contains(p.Name)).ToList())
                    key.Remove();
            return shaped;
        }

        static JObject Geonames(IEnumerable<JObject> toponyms, NameValueCollection q) => List("geonames", toponyms.Select(t => Shape(t, q)), q);

        static JObject List(string key, IEnumerable<JObject> items, NameValueCollection q) =>
            new JObject { [key] = new JArray(items.Take(Int(q, "maxRows") ?? 100)) };

        static string Names(JObject toponym) =>
            toponym["name"] + " " + string.Join(" ", toponym["alternateNames"]?.Select(n => (string)n["name"]) ?? new string[0]);

        static long Population(JObject toponym) => (long?)toponym["population"] ?? 0;

        static (double Lat, double Lng) Point(NameValueCollection q) => (Num(q, "lat").Value, Num(q, "lng").Value);

        static double? Num(NameValueCollection q, string name) => q[name] == null ? (double?)null : double.Parse(q[name], Invariant);

        static int? Int(NameValueCollection q, string name) => q[name] == null ? (int?)null : int.Parse(q[name], Invariant);

        /// <summary>True when nothing is wanted, or the value is the one wanted (any case).</summary>
        static bool Matches(JToken value, string wanted) => wanted == null || string.Equals((string)value, wanted, StringComparison.OrdinalIgnoreCase);

        static bool StartsWith(JToken value, string wanted) => wanted == null || ((string)value ?? "").StartsWith(wanted, StringComparison.OrdinalIgnoreCase);

        /// <summary>True when nothing is wanted, or the text holds every word wanted (any case).</summary>
        static bool Holds(string text, string words) =>
            words == null || words.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(w => text.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
    }

    sealed class NotFoundException : Exception
    {
        public NotFoundException(string message) : base(message) { }
    }
}
