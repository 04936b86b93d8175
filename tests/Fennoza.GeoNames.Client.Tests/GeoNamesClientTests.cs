/*
 * xUnit tests that call each GeoNamesClient method once and compare a few fields or an ordered
 * list of names from the answer with fixed values. Through IClassFixture, xUnit builds one
 * StandInFixture for the whole class and hands it to the constructor of every test instance, so
 * all tests share one client and one StandInServer. The expected values depend on the data that
 * server reads from geonames-data.json, so editing that file means editing these expectations too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace Fennoza.GeoNames.Client.Tests
{
    /// <summary>Each job of the client against the stand-in server and its default data file.</summary>
    public class GeoNamesClientTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// Owned by the fixture, which closes it, so no test may close or dispose it.
        /// </summary>
        readonly GeoNamesClient _client;

        public GeoNamesClientTests(StandInFixture fixture)
        {
            _client = fixture.Client;
        }

        /// <summary>
        /// Turns a result into an array so that Assert.Equal checks count, order and each element.
        /// Every list assertion in this class is therefore order-sensitive.
        /// </summary>
        static string[] Names<T>(IEnumerable<T> items, Func<T, string> name)
        {
            return items.Select(name).ToArray();
        }

        [Fact]
        public void GetToponym()
        {
            GeoToponym amsterdam = _client.GetToponym(2759794);
            Assert.Equal("Amsterdam", amsterdam.Name);
            Assert.Equal(741636, amsterdam.Population);
            Assert.Equal(GeoFeatureClass.P, amsterdam.FeatureClass);
            Assert.Equal("Europe/Amsterdam", amsterdam.TimeZone.TimeZoneID);
        }

        [Fact]
        public void GetHierarchy()
        {
            // The expected chain runs from the continent down to the place asked for.
            Assert.Equal(new[] { "Europe", "Netherlands", "Noord-Holland", "Amsterdam" }, Names(_client.GetHierarchy(2759794), t => t.Name));
        }

        [Fact]
        public void GetChildren()
        {
            var children = _client.GetChildren(2750405, "en", GeoStyle.Full, 2);
            Assert.Equal(new[] { "North Holland", "South Holland" }, Names(children, t => t.Name));
        }

        [Fact]
        public void GetNeighbours()
        {
            Assert.Equal(new[] { "Netherlands", "Luxembourg" }, Names(_client.GetNeighbours(2802361), t => t.Name));
        }

        [Fact]
        public void GetSiblings()
        {
            Assert.Equal(new[] { "Zuid-Holland", "Utrecht" }, Names(_client.GetSiblings(2749879), t => t.Name));
        }

        [Fact]
        public void GetCities()
        {
            // The result is both enumerable, as Names uses it, and has an Items list that can be
            // indexed.
            var cities = _client.GetCities(53, 51.5, 5.5, 4, "nl", GeoStyle.Full, 3);
            Assert.Equal(new[] { "Amsterdam", "Rotterdam", "Den Haag" }, Names(cities, c => c.Name));
            // The URL is expected without a scheme.
            Assert.Equal("en.wikipedia.org/wiki/Amsterdam", cities.Items[0].WikipediaUrl);
        }

        [Fact]
        public void GetSubdivision()
        {
            GeoSubdivision brussels = _client.GetSubdivision(50.85, 4.35);
            Assert.Equal("Brussels Capital", brussels.Name);
            Assert.Equal("BRU", brussels.Codes[0].Code);
        }

        [Fact]
        public void GetCountryCode()
        {
            // The variable name says the point lies in more than one country's box. The expected
            // answer is BE, and Distance must be a nullable value left unset.
            GeoCountryCode inBothBoxes = _client.GetCountryCode(51.0, 5.0);
            Assert.Equal("BE", inBothBoxes.CountryCode);
            Assert.Equal("Belgium", inBothBoxes.CountryName);
            Assert.Null(inBothBoxes.Distance);
        }

        [Fact]
        public void GetCountryCodeByLocation()
        {
            // Called on the type, not on _client. The raw reply text is returned as it is,
            // trailing newline included, so any caller wanting the bare code must trim it.
            Assert.Equal("NL\n", GeoNamesClient.GetCountryCodeByLocation(52.5, 3.0));
        }

        [Fact]
        public void GetCountryAndCountries()
        {
            // Single fails the test unless exactly one country comes back for "LU".
            GeoCountry luxembourg = _client.GetCountry("LU").Single();
            Assert.Equal("LUX", luxembourg.Alpha3Code);
            Assert.Equal(50.182, luxembourg.BBoxNorth);
            Assert.Equal(new[] { "NL", "BE", "LU" }, Names(_client.GetCountries(), c => c.CountryCode));
        }

        [Fact]
        public void GetTimeZone()
        {
            GeoTimeZone zone = _client.GetTimeZone(50.6, 5.6);
            Assert.Equal("Europe/Brussels", zone.TimeZoneID);
            Assert.Equal(1, zone.GmtOffset);
            // Time is the current local time, so only its shape is checked: "yyyy-MM-dd HH:mm",
            // for example "2000-01-31 13:05".
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d$", zone.Time);
        }

        [Fact]
        public void GetWeather()
        {
            Assert.Equal(new[] { "EHAM", "EHRD", "EBBR" }, Names(_client.GetWeather(53, 50, 5, 4), w => w.Icao));
        }

        [Fact]
        public void GetWeatherFromIcao()
        {
            // The ICAO code is passed in lower case.
            Assert.Equal("Brussels Airport", _client.GetWeatherFromIcao("ebbr").WeatherObservation.StationName);
        }

        [Fact]
        public void FindNearbyWeather()
        {
            Assert.Equal("ELLX", _client.FindNearbyWeather(49.6, 6.1).WeatherObservation.Icao);
        }

        [Fact]
        public void GetEarthquakes()
        {
            var quakes = _client.GetEarthquakes(54, 50, 7, 4, 4.0, GeoStyle.Full, 10);
            // The magnitudes are compared as exact doubles in the order served.
            Assert.Equal(new[] { 5.8, 4.9 }, quakes.Select(q => q.Magnitude));
        }

        [Fact]
        public void FindNearbyStreets()
        {
            var streets = _client.FindNearbyStreets(52.3731, 4.8926).ToList();
            Assert.Equal(new[] { "Kalverstraat", "Damrak", "Rokin" }, Names(streets, s => s.Name));
            // The third argument makes Assert.Equal compare after rounding both values to 3
            // decimal places.
            Assert.Equal(0.361, streets[0].Distance, 3);
        }

        [Fact]
        public void FindNearestIntersection()
        {
            GeoStreetIntersection intersection = _client.FindNearestIntersection(52.377, 4.896).Intersection;
            Assert.Equal("Prins Hendrikkade", intersection.Street2);
            Assert.Equal("1012", intersection.PostalCode);
        }

        [Fact]
        public void FindNearestAddress()
        {
            GeoStreetAddress address = _client.FindNearestAddress(52.3601, 4.885).Address;
            Assert.Equal("Museumstraat", address.Street);
            Assert.Equal("1071", address.PostalCode);
        }

        [Fact]
        public void FindNearbyPlaceName()
        {
            var places = _client.FindNearbyPlaceName(52.38, 4.7, 20).ToList();
            Assert.Equal(new[] { "Haarlem", "Amsterdam" }, Names(places, p => p.Name));
            // Here Distance is nullable and read through Value, unlike street or postal code
            // Distance.
            Assert.Equal(4.278, places[0].Distance.Value, 3);
        }

        [Fact]
        public void FindNearbyToponym()
        {
            var waters = _client.FindNearbyToponym(52.37, 4.9, 60, GeoFeatureClass.H);
            Assert.Equal(new[] { "Amstel", "IJsselmeer" }, Names(waters, t => t.Name));
        }

        [Fact]
        public void FindNearbyPostalCodesByPoint()
        {
            Assert.Equal(new[] { "1012", "1017" }, Names(_client.FindNearbyPostalCodes(52.37, 4.89, 5), p => p.PostalCode));
        }

        [Fact]
        public void FindNearbyPostalCodesByPostalCode()
        {
            var codes = _client.FindNearbyPostalCodes("1012", "NL", 20).ToList();
            Assert.Equal(new[] { "1012", "1017", "2011" }, Names(codes, p => p.PostalCode));
            // Only the third code, 2011, has a distance far from zero. It is compared to 3
            // decimals.
            Assert.Equal(17.751, codes[2].Distance, 3);
        }

        [Fact]
        public void FindNearbyWikipediaByPoint()
        {
            Assert.Equal(new[] { "Amsterdam", "Rijksmuseum" }, Names(_client.FindNearbyWikipedia(52.37, 4.89, 5), a => a.Title));
        }

        [Fact]
        public void FindNearbyWikipediaByPostalCode()
        {
            Assert.Equal(new[] { "Brussels", "Atomium" }, Names(_client.FindNearbyWikipedia("1000", "BE", 10), a => a.Title));
        }

        [Fact]
        public void WikipediaArticlesInBoundingBox()
        {
            var articles = _client.WikipediaArticlesInBoundingBox(53, 52, 5, 4, "nl", 10);
            Assert.Equal(new[] { "Amsterdam", "Dam (Amsterdam)" }, Names(articles, a => a.Title));
            // Every article takes its Culture from the "nl" argument.
            Assert.All(articles, a => Assert.Equal("nl", a.Culture));
        }

        [Fact]
        public void GetPostalCodeCountries()
        {
            GeoCountryPostalCodeInfo netherlands = _client.GetPostalCodeCountries().First();
            Assert.Equal("Netherlands", netherlands.CountryName);
            // The count and the min and max are strings and numbers taken as served for the first
            // country.
            Assert.Equal(5, netherlands.PostalCodesCount);
            Assert.Equal("1012", netherlands.MinPostalCode);
            Assert.Equal("3511", netherlands.MaxPostalCode);
        }

        [Fact]
        public void LookupPostalCodeReadsTheLowerCaseKeys()
        {
            // Two places share postal code 1000, so each has its own entry rather than being
            // merged.
            var places = _client.LookupPostalCode("1000", "BE").ToList();
            Assert.Equal(new[] { "Brussel", "Bruxelles" }, Names(places, p => p.PlaceName));
            Assert.All(places, p => Assert.Equal("1000", p.PostalCode));
        }

        [Fact]
        public void SearchPostalCodesReadsTheCamelCaseKeysAndPutsTheCountryBiasFirst()
        {
            var codes = _client.SearchPostalCodes(new GeoPostalCodeSearchCriteria { PostalCodeStartsWith = "10", CountryBias = "LU" }).ToList();
            // With CountryBias "LU", the Luxembourg code 1009 must come first, ahead of the NL
            // codes in served order. Then come both Belgian "1000" entries.
            Assert.Equal(new[] { "1009", "1012", "1017", "1000", "1000" }, Names(codes, p => p.PostalCode));
            Assert.Equal("Luxembourg", codes[0].PlaceName);
        }

        [Fact]
        public void SearchToponyms()
        {
            // StartIndex is 1 and only one toponym is expected back.
            var found = _client.SearchToponyms(new GeoToponymSearchCriteria { Query = "holland", StartIndex = 1 });
            Assert.Equal(new[] { "Noord-Holland" }, Names(found, t => t.Name));
        }

        [Fact]
        public void SearchWikipedia()
        {
            var found = _client.SearchWikipedia(new GeoWikipediaSearchCriteria { PlaceName = "capital", Title = "Brussels" });
            Assert.Equal(new[] { "Brussels" }, Names(found, a => a.Title));
        }

        [Fact]
        public void GetElevation()
        {
            Assert.Equal(694, _client.GetElevation(50.501, 6.093).Elevation);
        }

        [Fact]
        public void TryGeocode()
        {
            // TryGeocode is reached through IGeocoder, so this works even if the client implements
            // it explicitly.
            IGeocoder geocoder = _client;
            Assert.True(geocoder.TryGeocode("Brussels, Belgium", out double latitude, out double longitude));
            Assert.Equal(50.85, latitude);
            Assert.Equal(4.349, longitude);
        }

        [Fact]
        public void WhatTheServiceDoesNotFindIsEmpty()
        {
            IGeocoder geocoder = _client;
            // On failure both out values are expected to be 0.
            Assert.False(geocoder.TryGeocode("Atlantis", out double latitude, out double longitude));
            Assert.Equal(0, latitude);
            Assert.Equal(0, longitude);

            // An unknown id yields an object with default fields rather than null or an exception.
            GeoToponym unknown = _client.GetToponym(1);
            Assert.Equal(0, unknown.GeoNameID);
            Assert.Null(unknown.Name);
        }

        [Fact]
        public void ListAnswersWithoutTheirListEnumerateAsEmpty()
        {
            // A list answer without its list must enumerate as empty rather than throw.
            Assert.Empty(_client.FindNearbyPostalCodes("00000", "XX", 10));

            // Deserializing a status-only body directly checks the response type itself, with no
            // server involved.
            var serializer = new DataContractJsonSerializer(typeof(GeoWeatherObservationListResponse));
            using (var status = new MemoryStream(Encoding.UTF8.GetBytes("{\"status\":{\"value\":15}}")))
            {
                Assert.Empty((GeoWeatherObservationListResponse)serializer.ReadObject(status));
            }
        }
    }
}
