using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Globalization;
using System.IO;
using System.Web;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents the GeoNames webservice client class.
    /// </summary>
    public sealed class GeoNamesClient : ClientBase<IGeoNamesClient>, IGeocoder, IGeoNamesClient
    {
        /// <summary>
        /// Shared by every instance; all operation URIs are resolved relative to this base address.
        /// </summary>
        private static readonly EndpointAddress _endpointAddress = new EndpointAddress("http://ws.geonames.org");
        private static readonly WebHttpBinding _defaultBinding = null;
        private static readonly NumberFormatInfo _nf = null;

        #region Static methods

        /// <summary>
        /// The key segment must be replaced with a real Maps API key before TryGeocode can succeed.
        /// </summary>
        private const string _gMapsUriTemplate = "http://maps.google.com/maps/geo?q={0}&output=csv&key=YOUR_GOOGLE_MAPS_API_KEY";
        /// <summary>
        /// Latitude and longitude fill {0} and {1}; the search radius is fixed at 100.
        /// </summary>
        private static readonly string CountryCodeUrl = "http://ws.geonames.org/countryCode?lat={0}&lng={1}&radius=100";

        /// <summary>
        /// The binding and number format are built once for all instances and never changed
        /// afterwards.
        /// </summary>
        static GeoNamesClient()
        {
            _defaultBinding = new WebHttpBinding();
            // Raises the default 64 KB receive limit to 128 KB, so larger replies (e.g. long
            // country or child lists) are accepted; anything bigger fails in WCF.
            _defaultBinding.MaxReceivedMessageSize = 131072; //128 KB

            _nf = new NumberFormatInfo();
            // Only the group separator is set; the decimal separator stays the invariant ".",
            // which is what the geocoder CSV uses.
            _nf.NumberGroupSeparator = ".";
        }

        /// <summary>
        /// Bypasses WCF and returns the raw response body text unparsed, in whatever format the
        /// service sends.
        /// </summary>
        public static string GetCountryCodeByLocation(double lat, double lng)
        {
            // Invariant culture keeps "." as the decimal point, e.g. 47.5 stays "47.5" even on a
            // comma-decimal machine, so the query stays valid.
            string uri = String.Format(CultureInfo.InvariantCulture, CountryCodeUrl, lat, lng);
            HttpWebRequest geoRequest = GetWebRequest(uri);

            // A non-success HTTP status throws WebException here rather than returning.
            WebResponse geoResponse = geoRequest.GetResponse();

            string output = String.Empty;
            // Disposing the reader closes the response stream and releases the connection.
            using (StreamReader sr = new StreamReader(geoResponse.GetResponseStream()))
            {
                output = sr.ReadToEnd();
            }
            return output;

        }

        private static HttpWebRequest GetWebRequest(string formattedUri)
        {
            // UriKind.Absolute makes a relative or malformed string throw UriFormatException
            // before any request is made.
            Uri uri = new Uri(formattedUri, UriKind.Absolute);
            return (HttpWebRequest)WebRequest.Create(uri);
        }

        #endregion

        #region Constructors

        public GeoNamesClient(WebHttpBinding binding)
            : base(new CustomBinding(binding), _endpointAddress)
        {
            // WebHttpBehavior maps contract operations onto the REST URI templates; without it the
            // calls would be sent as SOAP.
            this.Endpoint.Behaviors.Add(new WebHttpBehavior());
        }

        public GeoNamesClient()
            : this(_defaultBinding)
        { }

        #endregion

        #region Methods

        /// <summary>Gets detailed information about a geographic location by its GeoNames ID.</summary>
        /// <returns>Information about the prescribed geographic location.</returns>
        /// <param name="geoNameID">The GeoNames ID of the geographic location.</param>
        public GeoToponym GetToponym(int geoNameID)
        {
            return this.Channel.GetToponym(geoNameID);
        }

        /// <summary>Gets the parent hierarchy of the geographic location prescribed by its GeoNames ID.</summary>
        /// <returns>A list containing the parent hierarchy of the prescribed geographic location.</returns>
        /// <param name="geoNameID">The GeoNames ID of the geographic location.</param>
        public GeoListResponse<GeoToponym> GetHierarchy(int geoNameID)
        {
            return this.Channel.GetHierarchy(geoNameID);
        }

        /// <summary>Gets the parent hierarchy of the geographic location prescribed by its GeoNames ID.</summary>
        /// <returns>A list containing the parent hierarchy of the prescribed geographic location.</returns>
        /// <param name="geoNameID">The GeoNames ID of the geographic location.</param>
        /// <param name="style">Indicates the level of detail in the response of this request.</param>
        public GeoListResponse<GeoToponym> GetHierarchy(int geoNameID, GeoStyle style)
        {
            return this.Channel.GetHierarchy(geoNameID, style);
        }

        /// <summary>Gets the hierarchy of children of the prescribed place.</summary>
        public GeoListResponse<GeoToponym> GetChildren(int geoNameID)
        {
            return this.Channel.GetChildren(geoNameID);
        }

        /// <summary>Gets the hierarchy of children of the prescribed place.</summary>
        public GeoListResponse<GeoToponym> GetChildren(int geoNameID, string culture, GeoStyle style)
        {
            return this.Channel.GetChildren(geoNameID, culture, style);
        }

        /// <summary>Gets the hierarchy of children of the prescribed place.</summary>
        public GeoListResponse<GeoToponym> GetChildren(int geoNameID, string culture, GeoStyle style, int maxRows)
        {
            return this.Channel.GetChildren(geoNameID, culture, style, maxRows);
        }

        /// <summary>Gets a list of the neighbours of the specified locality.</summary>
        public GeoListResponse<GeoToponym> GetNeighbours(long geoNameID)
        {
            return this.Channel.GetNeighbours(geoNameID);
        }

        /// <summary>Gets a list of the neighbours of the specified locality.</summary>
        public GeoListResponse<GeoToponym> GetNeighbours(long geoNameID, GeoStyle style)
        {
            return this.Channel.GetNeighbours(geoNameID, style);
        }

        /// <summary>Gets a list of the siblings of the specified locality.</summary>
        public GeoListResponse<GeoToponym> GetSiblings(int geoNameID)
        {
            return this.Channel.GetSiblings(geoNameID);
        }

        /// <summary>Gets a list of the siblings of the specified locality.</summary>
        public GeoListResponse<GeoToponym> GetSiblings(int geoNameID, GeoStyle style)
        {
            return this.Channel.GetSiblings(geoNameID, style);
        }

        /// <summary>Gets the names and geographic information of populated places within the given bounding box. Entries are ordered by population descending.</summary>
        public GeoListResponse<GeoCity> GetCities(double north, double south, double east, double west)
        {
            return this.Channel.GetCities(north, south, east, west);
        }

        /// <summary>Gets the names and geographic information of populated places within the given bounding box. Entries are ordered by population descending.</summary>
        public GeoListResponse<GeoCity> GetCities(double north, double south, double east, double west, string culture, GeoStyle style)
        {
            return this.Channel.GetCities(north, south, east, west, culture, style);
        }

        /// <summary>Gets the names and geographic information of populated places within the given bounding box. Entries are ordered by population descending.</summary>
        public GeoListResponse<GeoCity> GetCities(double north, double south, double east, double west, string culture, GeoStyle style, int maxRows)
        {
            return this.Channel.GetCities(north, south, east, west, culture, style, maxRows);
        }

        /// <summary>Gets the first-order subdivision that contains the given point.</summary>
        /// <param name="latitude">A latitude in decimal degrees. Valid range is -90 to 90 degrees.</param>
        /// <param name="longitude">A longitude in decimal degrees. Valid range is -180 to 180 degrees.</param>
        public GeoSubdivision GetSubdivision(double latitude, double longitude)
        {
            return this.Channel.GetSubdivision(latitude, longitude);
        }

        /// <summary>Gets the first-order subdivision that contains the given point.</summary>
        /// <param name="latitude">A latitude in decimal degrees. Valid range is -90 to 90 degrees.</param>
        /// <param name="longitude">A longitude in decimal degrees. Valid range is -180 to 180 degrees.</param>
        public GeoSubdivision GetSubdivision(double latitude, double longitude, string culture, GeoStyle style)
        {
            return this.Channel.GetSubdivision(latitude, longitude, culture, style);
        }

        /// <summary>Gets the first-order subdivision that contains the given point.</summary>
        /// <param name="latitude">A latitude in decimal degrees. Valid range is -90 to 90 degrees.</param>
        /// <param name="longitude">A longitude in decimal degrees. Valid range is -180 to 180 degrees.</param>
        public GeoSubdivision GetSubdivision(double latitude, double longitude, double radius, string culture, GeoStyle style)
        {
            return this.Channel.GetSubdivision(latitude, longitude, radius, culture, style);
        }

        /// <summary>Gets information about the approximate country that matches the given geographic point.</summary>
        public GeoCountryCode GetCountryCode(double latitude, double longitude)
        {
            return this.Channel.GetCountryCode(latitude, longitude);
        }

        /// <summary>Gets information about the approximate country/countries that matches the given geographic point.</summary>
        public GeoCountryCode GetCountryCode(double latitude, double longitude, double radius, string culture, GeoStyle style)
        {
            return this.Channel.GetCountryCode(latitude, longitude, radius, culture, style);
        }

        /// <summary>Gets detailed information about the specified country.</summary>
        public GeoListResponse<GeoCountry> GetCountry(string country)
        {
            return this.Channel.GetCountry(country);
        }

        /// <summary>Gets detailed information about the specified country.</summary>
        public GeoListResponse<GeoCountry> GetCountry(string country, string culture, GeoStyle style)
        {
            return this.Channel.GetCountry(country, culture, style);
        }

        /// <summary>Gets detailed information about all countries.</summary>
        public GeoListResponse<GeoCountry> GetCountries()
        {
            return this.Channel.GetCountries();
        }

        /// <summary>Gets detailed information about all countries.</summary>
        public GeoListResponse<GeoCountry> GetCountries(string culture, GeoStyle style)
        {
            return this.Channel.GetCountries(culture, style);
        }

        /// <summary>Gets time zone information about the geographic location specified by latitude and longitude.</summary>
        public GeoTimeZone GetTimeZone(double latitude, double longitude)
        {
            return this.Channel.GetTimeZone(latitude, longitude);
        }

        /// <summary>Gets weather observations in the specified bounding box. </summary>
        public GeoWeatherObservationListResponse GetWeather(double north, double south, double east, double west)
        {
            return this.Channel.GetWeather(north, south, east, west);
        }

        /// <summary>Gets weather observations in the specified bounding box. </summary>
        public GeoWeatherObservationListResponse GetWeather(double north, double south, double east, double west, GeoStyle style, int maxRows)
        {
            return this.Channel.GetWeather(north, south, east, west, style, maxRows);
        }

        /// <summary>Gets weather observations for the specified ICAO code.</summary>
        public GeoWeatherObservationResponse GetWeatherFromIcao(string icao)
        {
            return this.Channel.GetWeatherFromIcao(icao);
        }

        /// <summary>Gets the weather observation nearest to the given latitude/longitude.</summary>
        public GeoWeatherObservationResponse FindNearbyWeather(double latitude, double longitude)
        {
            return this.Channel.FindNearbyWeather(latitude, longitude);
        }

        /// <summary>Gets earthquakes in the specified bounding box. Earthquake data is provided by the United States Geological Survey (USGS) and the Department of Terrestrial Magnetism at the Carnegie Institution of Washington.</summary>
        public GeoEarthquakeListResponse GetEarthquakes(double north, double south, double east, double west)
        {
            return this.Channel.GetEarthquakes(north, south, east, west);
        }

        /// <summary>Gets earthquakes in the specified bounding box. Earthquake data is provided by the United States Geological Survey (USGS) and the Department of Terrestrial Magnetism at the Carnegie Institution of Washington.</summary>
        public GeoEarthquakeListResponse GetEarthquakes(double north, double south, double east, double west, double minMagnitude, GeoStyle style, int maxRows)
        {
            return this.Channel.GetEarthquakes(north, south, east, west, minMagnitude, style, maxRows);
        }

        /// <summary>Gets the nearest street segments for the given latitude/longitude.</summary>
        public GeoStreetSegmentListResponse FindNearbyStreets(double latitude, double longitude)
        {
            return this.Channel.FindNearbyStreets(latitude, longitude);
        }

        /// <summary>Gets the nearest street segments for the given latitude/longitude.</summary>
        public GeoStreetSegmentListResponse FindNearbyStreets(double latitude, double longitude, GeoStyle style, int maxRows)
        {
            return this.Channel.FindNearbyStreets(latitude, longitude, style, maxRows);
        }

        /// <summary>Gets the nearest intersection for the given latitude/longitude.</summary>
        public GeoStreetIntersectionResponse FindNearestIntersection(double latitude, double longitude)
        {
            return this.Channel.FindNearestIntersection(latitude, longitude);
        }

        /// <summary>Gets the nearest address for the given latitude/longitude.</summary>
        public GeoStreetAddressResponse FindNearestAddress(double latitude, double longitude)
        {
            return this.Channel.FindNearestAddress(latitude, longitude);
        }

        /// <summary>Gets the place name of lakes or rivers.</summary>
        public GeoListResponse<GeoToponym> FindNearbyPlaceName(double latitude, double longitude)
        {
            return this.Channel.FindNearbyPlaceName(latitude, longitude);
        }

        /// <summary>Gets the place name of lakes or rivers.</summary>
        public GeoListResponse<GeoToponym> FindNearbyPlaceName(double latitude, double longitude, double radius)
        {
            return this.Channel.FindNearbyPlaceName(latitude, longitude, radius);
        }

        /// <summary>Gets the place name of lakes or rivers.</summary>
        public GeoListResponse<GeoToponym> FindNearbyPlaceName(double latitude, double longitude, double radius, string culture, GeoStyle style, int maxRows)
        {
            return this.Channel.FindNearbyPlaceName(latitude, longitude, radius, culture, style, maxRows);
        }

        /// <summary>Gets toponyms (populated places and geographical features) for the specified reference point.</summary>
        public GeoListResponse<GeoToponym> FindNearbyToponym(double latitude, double longitude, GeoFeatureClass featureClass)
        {
            return this.Channel.FindNearbyToponym(latitude, longitude, featureClass);
        }

        /// <summary>Gets toponyms (populated places and geographical features) for the specified reference point.</summary>
        public GeoListResponse<GeoToponym> FindNearbyToponym(double latitude, double longitude, double radius, GeoFeatureClass featureClass)
        {
            return this.Channel.FindNearbyToponym(latitude, longitude, radius, featureClass);
        }

        /// <summary>Gets toponyms (populated places and geographical features) for the specified reference point.</summary>
        public GeoListResponse<GeoToponym> FindNearbyToponym(double latitude, double longitude, double radius, GeoFeatureClass featureClass, string culture, GeoStyle style, int maxRows)
        {
            return this.Channel.FindNearbyToponym(latitude, longitude, radius, featureClass, culture, style, maxRows);
        }

        /// <summary>Finds nearby postal codes for the given coordinates.</summary>
        public GeoPostalCodeListResponse FindNearbyPostalCodes(double latitude, double longitude, double radius)
        {
            return this.Channel.FindNearbyPostalCodes(latitude, longitude, radius);
        }

        /// <summary>Finds nearby postal codes for the given coordinates.</summary>
        public GeoPostalCodeListResponse FindNearbyPostalCodes(double latitude, double longitude, double radius, GeoStyle style, int maxRows)
        {
            return this.Channel.FindNearbyPostalCodes(latitude, longitude, radius, style, maxRows);
        }

        /// <summary>Finds nearby postal codes for the given postal code and country code.</summary>
        public GeoPostalCodeListResponse FindNearbyPostalCodes(string postalCode, string country, double radius)
        {
            return this.Channel.FindNearbyPostalCodes(postalCode, country, radius);
        }

        /// <summary>Finds nearby postal codes for the given postal code and country code.</summary>
        public GeoPostalCodeListResponse FindNearbyPostalCodes(string postalCode, string country, double radius, GeoStyle style, int maxRows)
        {
            return this.Channel.FindNearbyPostalCodes(postalCode, country, radius, style, maxRows);
        }

        /// <summary>Gets Wikipedia entries within a certain radius.</summary>
        public GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(double latitude, double longitude)
        {
            return this.Channel.FindNearbyWikipedia(latitude, longitude);
        }

        /// <summary>Gets Wikipedia entries within a certain radius.</summary>
        public GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(double latitude, double longitude, double radius)
        {
            return this.Channel.FindNearbyWikipedia(latitude, longitude, radius);
        }

        /// <summary>Gets Wikipedia entries within a certain radius.</summary>
        public GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(double latitude, double longitude, double radius, string culture, int maxRows)
        {
            return this.Channel.FindNearbyWikipedia(latitude, longitude, radius, culture, maxRows);
        }

        /// <summary>Gets Wikipedia entries within a certain radius.</summary>
        public GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(string postalCode, string country)
        {
            return this.Channel.FindNearbyWikipedia(postalCode, country);
        }

        /// <summary>Gets Wikipedia entries within a certain radius.</summary>
        public GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(string postalCode, string country, double radius)
        {
            return this.Channel.FindNearbyWikipedia(postalCode, country, radius);
        }

        /// <summary>Gets Wikipedia entries within a certain radius.</summary>
        public GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(string postalCode, string country, double radius, string culture, int maxRows)
        {
            return this.Channel.FindNearbyWikipedia(postalCode, country, radius, culture, maxRows);
        }

        /// <summary>Gets Wikipedia entries that fall within the specified bounding box.</summary>
        public GeoListResponse<GeoWikipediaArticle> WikipediaArticlesInBoundingBox(double north, double south, double east, double west)
        {
            return this.Channel.WikipediaArticlesInBoundingBox(north, south, east, west);
        }

        /// <summary>Gets Wikipedia entries that fall within the specified bounding box.</summary>
        public GeoListResponse<GeoWikipediaArticle> WikipediaArticlesInBoundingBox(double north, double south, double east, double west, string culture, int maxRows)
        {
            return this.Channel.WikipediaArticlesInBoundingBox(north, south, east, west, culture, maxRows);
        }

        /// <summary>Gets the two-letter country codes and names of postal code country codes available for lookup at this server.</summary>
        public GeoListResponse<GeoCountryPostalCodeInfo> GetPostalCodeCountries()
        {
            return this.Channel.GetPostalCodeCountries();
        }

        /// <summary>Looks up the specified postal code in the specified country.</summary>
        public GeoPostalCodeListResponse LookupPostalCode(string postalCode, string country)
        {
            return this.Channel.LookupPostalCode(postalCode, country);
        }

        /// <summary>Looks up the specified postal code in the specified country.</summary>
        public GeoPostalCodeListResponse LookupPostalCode(string postalCode, string country, int maxRows)
        {
            return this.Channel.LookupPostalCode(postalCode, country, maxRows);
        }

        /// <summary>Search postal codes and places with in the specified country.</summary>
        /// <param name="criteria">A <see cref="GeoPostalCodeSearchCriteria" /> instance specifying search criteria.</param>
        public GeoPostalCodeListResponse SearchPostalCodes(GeoPostalCodeSearchCriteria criteria)
        {
            // Only this criteria overload checks for null; the toponym and Wikipedia criteria
            // overloads dereference it directly.
            if (criteria == null)
            {
                throw new ArgumentNullException("criteria");
            }
            return this.Channel.SearchPostalCodes(criteria.PostalCode, criteria.PostalCodeStartsWith, criteria.PlaceName, criteria.PlaceNameStartsWith, criteria.Country, criteria.CountryBias, criteria.Style, criteria.MaxRows);
        }

        /// <summary>Search postal codes and places with in the specified country.</summary>
        /// <param name="postalCode">The postal code to search for.</param>
        /// <param name="postalCodeStartsWith">The partial postal code that begins with the prescribed string.</param>
        /// <param name="placeName">The partial place name to search for.</param>
        /// <param name="placeNameStartsWith">The partial place name to search for.</param>
        /// <param name="country">An ISO 3166 country code to limit the search to.</param>
        /// <param name="countryBias">The two-letter country code to bias the search towards.</param>
        /// <param name="style">Specifies the level of verbosity to include in the response.</param>
        /// <param name="maxRows">Specifies the maximum number of elements to return in a returned list.</param>
        GeoPostalCodeListResponse IGeoNamesClient.SearchPostalCodes(string postalCode, string postalCodeStartsWith, string placeName, string placeNameStartsWith, string country, string countryBias, GeoStyle style, int maxRows)
        {
            return this.Channel.SearchPostalCodes(postalCode, postalCodeStartsWith, placeName, placeNameStartsWith, country, countryBias, style, maxRows);
        }

        /// <summary>Returns a list of toponyms given a metaphone that matches the name.</summary>
        /// <param name="criteria">A <see cref="GeoToponymSearchCriteria" /> instance specifying search criteria.</param>
        public GeoListResponse<GeoToponym> SearchToponyms(GeoToponymSearchCriteria criteria)
        {
            return this.Channel.SearchToponyms(criteria.Query, criteria.Name, criteria.NameEquals, criteria.NameStartsWith, criteria.Country, criteria.FeatureCode, criteria.FeatureClass, criteria.AdminCode1, criteria.AdminCode2, criteria.AdminCode3, criteria.AdminCode4, criteria.Tag, criteria.StartIndex, criteria.Culture, criteria.Style, criteria.MaxRows);
        }

        /// <summary>Returns a list of toponyms given a metaphone that matches the name.</summary>
        /// <param name="query">The metaphone to search for.</param>
        /// <param name="name">The place name to search for.</param>
        /// <param name="nameEquals">The place name to search for.</param>
        /// <param name="nameStartsWith">The name the begins with the prescribed string.</param>
        /// <param name="country">An ISO 3166 country code to limit the search to.</param>
        /// <param name="featureCode">Limits the search results to this feature code.</param>
        /// <param name="featureClass">Limits the search results to this feature class.</param>
        /// <param name="adminCode1">Limits the search results to this administrative subdivision code.</param>
        /// <param name="adminCode2">Limits the search results to this administrative subdivision code.</param>
        /// <param name="adminCode3">Limits the search results to this administrative subdivision code.</param>
        /// <param name="adminCode4">Limits the search results to this administrative subdivision code.</param>
        /// <param name="tag">Limits the search results to the set of feature codes associated with this tag (see the feature code table).</param>
        /// <param name="startIndex">The position in the ordered result set to start retreiving results from.</param>
        /// <param name="culture">The culture that all textual information in the response will be localized into.</param>
        /// <param name="style">Specifies the level of verbosity to include in the response.</param>
        /// <param name="maxRows">Specifies the maximum number of elements to return in a returned list.</param>
        GeoListResponse<GeoToponym> IGeoNamesClient.SearchToponyms(string query, string name, string nameEquals, string nameStartsWith, string country, string featureCode, string featureClass, string adminCode1, string adminCode2, string adminCode3, string adminCode4, string tag, int startIndex, string culture, GeoStyle style, int maxRows)
        {
            return this.Channel.SearchToponyms(query, name, nameEquals, nameStartsWith, country, featureCode, featureClass, adminCode1, adminCode2, adminCode3, adminCode4, tag, startIndex, culture, style, maxRows);
        }

        /// <summary>Searches the Wikipedia articles depending on the supplied arguments.</summary>
        /// <param name="criteria">A <see cref="GeoWikipediaSearchCriteria" /> instance specifying search criteria.</param>
        public GeoListResponse<GeoWikipediaArticle> SearchWikipedia(GeoWikipediaSearchCriteria criteria)
        {
            return this.Channel.SearchWikipedia(criteria.PlaceName, criteria.Title, criteria.Culture, criteria.MaxRows);
        }

        /// <summary>Searches the Wikipedia articles depending on the supplied arguments.</summary>
        public GeoListResponse<GeoWikipediaArticle> SearchWikipedia(string placeNameQuery)
        {
            return this.Channel.SearchWikipedia(placeNameQuery);
        }

        /// <summary>Searches the Wikipedia articles depending on the supplied arguments.</summary>
        /// <param name="placeNameQuery">Search term for a place name where matching articles should be returned.</param>
        /// <param name="titleQuery">Search term for the title attribute of the articles, possibly combined with the place name.</param>
        /// <param name="culture">This parameter will be used to set the 2 first digits of the wikipedia domain. For example if the lang is 'fr', the results will be fetched from the http://fr.wikipedia.org/ domain.</param>
        /// <param name="maxRows">Specifies the maximum number of elements to return in a returned list.</param>
        GeoListResponse<GeoWikipediaArticle> IGeoNamesClient.SearchWikipedia(string placeNameQuery, string titleQuery, string culture, int maxRows)
        {
            return this.Channel.SearchWikipedia(placeNameQuery, titleQuery, culture, maxRows);
        }

        /// <summary>Gets the elevation at the given latitude/longitude from the SRTM3 or GTOPO30 ocean model. </summary>
        /// <param name="latitude">The latitude of the coordinate.</param>
        /// <param name="longitude">The longitude of the coordinate.</param>
        /// <remarks>
        /// <para>SRTM is available for the latitudes between 56N and 60S, which covers 80% of Earth’s land area. 
        /// The SRTM Ocean is displayed in value -32768 (gray) but is not available in the web service.</para>
        /// <para>GTOPO30 is available globally.</para>
        /// </remarks>
        public GeoElevation GetElevation(double latitude, double longitude)
        {
            return this.Channel.GetElevation(latitude, longitude);
        }

        /// <summary>Converts an address or ZIP code into geographic coordinates (latitude/longitude).</summary>
        /// <param name="address">The address or zip code to geocode.</param>
        /// <param name="latitude">The latitude of the specified address or zip code.</param>
        /// <param name="longitude">The longitude of the specified address or zip code.</param>
        /// <remarks>This method depends on the Google Maps geocoding web service.</remarks>
        public bool TryGeocode(string address, out double latitude, out double longitude)
        {
            using (WebClient client = new WebClient())
            {
                // UrlEncode turns spaces into "+" and escapes other reserved characters so the
                // address fits the query string.
                string uri = String.Format(_gMapsUriTemplate, System.Web.HttpUtility.UrlEncode(address));

                // Network or HTTP failures throw from here rather than returning false.
                string response = client.DownloadString(uri);
                // The reply is comma-separated with the status code first and latitude and
                // longitude in the third and fourth fields.
                string[] responseData = response.Split(',');
                // Any status other than "200" falls through to the false result with zeroed
                // coordinates.
                if (responseData[0].Equals("200"))
                {
                    // Parsed with the fixed format so a machine using "," as decimal separator
                    // does not misread e.g. "51.5".
                    latitude = System.Convert.ToDouble(responseData[2], _nf);
                    longitude = System.Convert.ToDouble(responseData[3], _nf);

                    return true;
                }
            }
            // Out parameters must be assigned on every return path, so a failed lookup reports 0,0
            // together with false.
            latitude = longitude = 0;
            return false;
        }

        #endregion
    }
}
