/*
 * Declares the WCF web-HTTP contract that the client's calls go through. For each method, WCF
 * fills the UriTemplate's {variables} from the parameters of the same name, sends the GET and
 * reads the JSON reply into the return type. Binding is by name, not position, so a signature may
 * order its parameters freely, as SearchToponyms does with maxRows last. Most calls come as a
 * short form plus longer forms that add lang, style, radius or maxRows. A parameter that a form
 * lacks is never sent, and a string passed as null drops its name=value pair from the query.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// The GeoNames webservice contract. Every operation is a JSON GET relative to the service's
    /// base address; overloads share a C# name, so each has its own operation name. Mono's UriTemplate
    /// drops the '?' when the first query variable is null, so the searches, whose criteria are often
    /// null, begin with maxRows.
    /// </summary>
    [ServiceContract]
    public interface IGeoNamesClient
    {
        /// <summary>
        /// GetToponym(123) requests getJSON?geonameId=123 relative to the base address. The int is
        /// written as a plain decimal, and the reply is read as one toponym, not as a list
        /// response.
        /// </summary>
        [OperationContract(Name = "GetToponym")]
        [WebGet(UriTemplate = "getJSON?geonameId={geoNameID}", ResponseFormat = WebMessageFormat.Json)]
        GeoToponym GetToponym(int geoNameID);

        /// <summary>
        /// The OperationContract name is only WCF's key for the operation and never appears in the
        /// request. Path and query come solely from the UriTemplate, so two operations may share a
        /// path, as the two hierarchy calls do.
        /// </summary>
        [OperationContract(Name = "GetHierarchy")]
        [WebGet(UriTemplate = "hierarchyJSON?geonameId={geoNameID}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetHierarchy(int geoNameID);

        [OperationContract(Name = "GetHierarchyWithStyle")]
        [WebGet(UriTemplate = "hierarchyJSON?geonameId={geoNameID}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetHierarchy(int geoNameID, GeoStyle style);

        [OperationContract(Name = "GetChildren")]
        [WebGet(UriTemplate = "childrenJSON?geonameId={geoNameID}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetChildren(int geoNameID);

        /// <summary>
        /// culture fills the lang key. A null culture leaves lang out of the URL, while geoNameID
        /// and style, which cannot be null, are always written.
        /// </summary>
        [OperationContract(Name = "GetChildrenWithStyle")]
        [WebGet(UriTemplate = "childrenJSON?geonameId={geoNameID}&lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetChildren(int geoNameID, string culture, GeoStyle style);

        /// <summary>
        /// maxRows is an int, so this overload always sends a row cap. To leave the cap to the
        /// service, use one of the shorter forms, which omit maxRows entirely.
        /// </summary>
        [OperationContract(Name = "GetChildrenWithMaxRows")]
        [WebGet(UriTemplate = "childrenJSON?geonameId={geoNameID}&lang={culture}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetChildren(int geoNameID, string culture, GeoStyle style, int maxRows);

        /// <summary>
        /// Unlike the other id-based calls, both neighbour forms take a long. The id still reaches
        /// the query as a plain decimal, so 42 becomes geonameId=42.
        /// </summary>
        [OperationContract(Name = "GetNeighbours")]
        [WebGet(UriTemplate = "neighboursJSON?geonameId={geoNameID}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetNeighbours(long geoNameID);

        [OperationContract(Name = "GetNeighboursWithStyle")]
        [WebGet(UriTemplate = "neighboursJSON?geonameId={geoNameID}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetNeighbours(long geoNameID, GeoStyle style);

        [OperationContract(Name = "GetSiblings")]
        [WebGet(UriTemplate = "siblingsJSON?geonameId={geoNameID}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetSiblings(int geoNameID);

        [OperationContract(Name = "GetSiblingsWithStyle")]
        [WebGet(UriTemplate = "siblingsJSON?geonameId={geoNameID}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> GetSiblings(int geoNameID, GeoStyle style);

        [OperationContract(Name = "GetCities")]
        [WebGet(UriTemplate = "citiesJSON?north={north}&south={south}&east={east}&west={west}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCity> GetCities(double north, double south, double east, double west);

        [OperationContract(Name = "GetCitiesWithStyle")]
        [WebGet(UriTemplate = "citiesJSON?north={north}&south={south}&east={east}&west={west}&lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCity> GetCities(double north, double south, double east, double west, string culture, GeoStyle style);

        /// <summary>
        /// All seven parameters are sent except a null culture. maxRows and style are value types
        /// and so always appear.
        /// </summary>
        [OperationContract(Name = "GetCitiesWithMaxRows")]
        [WebGet(UriTemplate = "citiesJSON?north={north}&south={south}&east={east}&west={west}&lang={culture}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCity> GetCities(double north, double south, double east, double west, string culture, GeoStyle style, int maxRows);

        [OperationContract(Name = "GetSubdivision")]
        [WebGet(UriTemplate = "countrySubdivisionJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoSubdivision GetSubdivision(double latitude, double longitude);

        [OperationContract(Name = "GetSubdivisionWithStyle")]
        [WebGet(UriTemplate = "countrySubdivisionJSON?lat={latitude}&lng={longitude}&lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoSubdivision GetSubdivision(double latitude, double longitude, string culture, GeoStyle style);

        [OperationContract(Name = "GetSubdivisionWithRadius")]
        [WebGet(UriTemplate = "countrySubdivisionJSON?lat={latitude}&lng={longitude}&radius={radius}&lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoSubdivision GetSubdivision(double latitude, double longitude, double radius, string culture, GeoStyle style);

        [OperationContract(Name = "GetCountryCode")]
        [WebGet(UriTemplate = "countryCodeJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoCountryCode GetCountryCode(double latitude, double longitude);

        /// <summary>
        /// Despite its operation name, this form also carries lang and style, and a null culture
        /// drops only the lang pair.
        /// </summary>
        [OperationContract(Name = "GetCountryCodeWithRadius")]
        [WebGet(UriTemplate = "countryCodeJSON?lat={latitude}&lng={longitude}&radius={radius}&lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoCountryCode GetCountryCode(double latitude, double longitude, double radius, string culture, GeoStyle style);

        /// <summary>
        /// country is the sole query variable here, so under the Mono behaviour described above it
        /// must not be null. GetCountries is the form that asks for all countries, with no query at
        /// all.
        /// </summary>
        [OperationContract(Name = "GetCountry")]
        [WebGet(UriTemplate = "countryInfoJSON?country={country}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCountry> GetCountry(string country);

        [OperationContract(Name = "GetCountryWithStyle")]
        [WebGet(UriTemplate = "countryInfoJSON?country={country}&lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCountry> GetCountry(string country, string culture, GeoStyle style);

        [OperationContract(Name = "GetCountries")]
        [WebGet(UriTemplate = "countryInfoJSON", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCountry> GetCountries();

        /// <summary>
        /// With GetCountries the query starts at lang, so under Mono the '?' depends on culture
        /// being non-null. The shorter GetCountries sends the bare path.
        /// </summary>
        [OperationContract(Name = "GetCountriesWithStyle")]
        [WebGet(UriTemplate = "countryInfoJSON?lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCountry> GetCountries(string culture, GeoStyle style);

        [OperationContract(Name = "GetTimeZone")]
        [WebGet(UriTemplate = "timezoneJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoTimeZone GetTimeZone(double latitude, double longitude);

        /// <summary>
        /// The four box edges are sent in the same north, south, east, west order as GetCities. The
        /// reply is read into a weather-specific list response rather than
        /// GeoListResponse&lt;T&gt;.
        /// </summary>
        [OperationContract(Name = "GetWeather")]
        [WebGet(UriTemplate = "weatherJSON?north={north}&south={south}&east={east}&west={west}", ResponseFormat = WebMessageFormat.Json)]
        GeoWeatherObservationListResponse GetWeather(double north, double south, double east, double west);

        /// <summary>
        /// The longer weather form adds style and maxRows but no lang, since it has no culture
        /// parameter.
        /// </summary>
        [OperationContract(Name = "GetWeatherWithMaxRows")]
        [WebGet(UriTemplate = "weatherJSON?north={north}&south={south}&east={east}&west={west}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoWeatherObservationListResponse GetWeather(double north, double south, double east, double west, GeoStyle style, int maxRows);

        /// <summary>
        /// The query key is the literal ICAO in upper case. Only the {icao} variable is bound from
        /// the parameter, so a rename of the parameter must be matched in the braces.
        /// </summary>
        [OperationContract(Name = "GetWeatherFromIcao")]
        [WebGet(UriTemplate = "weatherIcaoJSON?ICAO={icao}", ResponseFormat = WebMessageFormat.Json)]
        GeoWeatherObservationResponse GetWeatherFromIcao(string icao);

        [OperationContract(Name = "FindNearbyWeather")]
        [WebGet(UriTemplate = "findNearByWeatherJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoWeatherObservationResponse FindNearbyWeather(double latitude, double longitude);

        [OperationContract(Name = "GetEarthquakes")]
        [WebGet(UriTemplate = "earthquakesJSON?north={north}&south={south}&east={east}&west={west}", ResponseFormat = WebMessageFormat.Json)]
        GeoEarthquakeListResponse GetEarthquakes(double north, double south, double east, double west);

        [OperationContract(Name = "GetEarthquakesWithMagnitude")]
        [WebGet(UriTemplate = "earthquakesJSON?north={north}&south={south}&east={east}&west={west}&minMagnitude={minMagnitude}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoEarthquakeListResponse GetEarthquakes(double north, double south, double east, double west, double minMagnitude, GeoStyle style, int maxRows);

        [OperationContract(Name = "FindNearbyStreets")]
        [WebGet(UriTemplate = "findNearbyStreetsJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoStreetSegmentListResponse FindNearbyStreets(double latitude, double longitude);

        /// <summary>
        /// style and maxRows are value types, so this form always sends both after the point.
        /// </summary>
        [OperationContract(Name = "FindNearbyStreetsWithMaxRows")]
        [WebGet(UriTemplate = "findNearbyStreetsJSON?lat={latitude}&lng={longitude}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoStreetSegmentListResponse FindNearbyStreets(double latitude, double longitude, GeoStyle style, int maxRows);

        [OperationContract(Name = "FindNearestIntersection")]
        [WebGet(UriTemplate = "findNearestIntersectionJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoStreetIntersectionResponse FindNearestIntersection(double latitude, double longitude);

        [OperationContract(Name = "FindNearestAddress")]
        [WebGet(UriTemplate = "findNearestAddressJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoStreetAddressResponse FindNearestAddress(double latitude, double longitude);

        [OperationContract(Name = "FindNearbyPlaceName")]
        [WebGet(UriTemplate = "findNearbyPlaceNameJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> FindNearbyPlaceName(double latitude, double longitude);

        [OperationContract(Name = "FindNearbyPlaceNameWithRadius")]
        [WebGet(UriTemplate = "findNearbyPlaceNameJSON?lat={latitude}&lng={longitude}&radius={radius}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> FindNearbyPlaceName(double latitude, double longitude, double radius);

        [OperationContract(Name = "FindNearbyPlaceNameWithMaxRows")]
        [WebGet(UriTemplate = "findNearbyPlaceNameJSON?lat={latitude}&lng={longitude}&radius={radius}&lang={culture}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> FindNearbyPlaceName(double latitude, double longitude, double radius, string culture, GeoStyle style, int maxRows);

        /// <summary>
        /// featureClass is a GeoFeatureClass enum here and is sent as its member name.
        /// SearchToponyms takes the same query key as a free string instead.
        /// </summary>
        [OperationContract(Name = "FindNearbyToponym")]
        [WebGet(UriTemplate = "findNearbyJSON?lat={latitude}&lng={longitude}&featureClass={featureClass}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> FindNearbyToponym(double latitude, double longitude, GeoFeatureClass featureClass);

        [OperationContract(Name = "FindNearbyToponymWithRadius")]
        [WebGet(UriTemplate = "findNearbyJSON?lat={latitude}&lng={longitude}&radius={radius}&featureClass={featureClass}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> FindNearbyToponym(double latitude, double longitude, double radius, GeoFeatureClass featureClass);

        [OperationContract(Name = "FindNearbyToponymWithMaxRows")]
        [WebGet(UriTemplate = "findNearbyJSON?lat={latitude}&lng={longitude}&radius={radius}&featureClass={featureClass}&lang={culture}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> FindNearbyToponym(double latitude, double longitude, double radius, GeoFeatureClass featureClass, string culture, GeoStyle style, int maxRows);

        /// <summary>
        /// No postal-code form lacks radius. radius is a double, so it is always part of the URL.
        /// </summary>
        [OperationContract(Name = "FindNearbyPostalCodes")]
        [WebGet(UriTemplate = "findNearbyPostalCodesJSON?lat={latitude}&lng={longitude}&radius={radius}", ResponseFormat = WebMessageFormat.Json)]
        GeoPostalCodeListResponse FindNearbyPostalCodes(double latitude, double longitude, double radius);

        [OperationContract(Name = "FindNearbyPostalCodesWithMaxRows")]
        [WebGet(UriTemplate = "findNearbyPostalCodesJSON?lat={latitude}&lng={longitude}&radius={radius}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoPostalCodeListResponse FindNearbyPostalCodes(double latitude, double longitude, double radius, GeoStyle style, int maxRows);

        /// <summary>
        /// These forms share the path of the lat/lng forms but send postalcode and country in place
        /// of lat and lng. The key is spelled postalcode in lower case, while the parameter is
        /// postalCode.
        /// </summary>
        [OperationContract(Name = "FindNearbyPostalCodesByPostalCode")]
        [WebGet(UriTemplate = "findNearbyPostalCodesJSON?postalcode={postalCode}&country={country}&radius={radius}", ResponseFormat = WebMessageFormat.Json)]
        GeoPostalCodeListResponse FindNearbyPostalCodes(string postalCode, string country, double radius);

        [OperationContract(Name = "FindNearbyPostalCodesByPostalCodeWithMaxRows")]
        [WebGet(UriTemplate = "findNearbyPostalCodesJSON?postalcode={postalCode}&country={country}&radius={radius}&style={style}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoPostalCodeListResponse FindNearbyPostalCodes(string postalCode, string country, double radius, GeoStyle style, int maxRows);

        [OperationContract(Name = "FindNearbyWikipedia")]
        [WebGet(UriTemplate = "findNearbyWikipediaJSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(double latitude, double longitude);

        [OperationContract(Name = "FindNearbyWikipediaWithRadius")]
        [WebGet(UriTemplate = "findNearbyWikipediaJSON?lat={latitude}&lng={longitude}&radius={radius}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(double latitude, double longitude, double radius);

        /// <summary>
        /// The Wikipedia forms take culture for lang but have no style parameter.
        /// </summary>
        [OperationContract(Name = "FindNearbyWikipediaWithMaxRows")]
        [WebGet(UriTemplate = "findNearbyWikipediaJSON?lat={latitude}&lng={longitude}&radius={radius}&lang={culture}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(double latitude, double longitude, double radius, string culture, int maxRows);

        /// <summary>
        /// postalCode is this form's first query variable, so the Mono note above applies to it as
        /// it does to country in GetCountry.
        /// </summary>
        [OperationContract(Name = "FindNearbyWikipediaByPostalCode")]
        [WebGet(UriTemplate = "findNearbyWikipediaJSON?postalcode={postalCode}&country={country}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(string postalCode, string country);

        [OperationContract(Name = "FindNearbyWikipediaByPostalCodeWithRadius")]
        [WebGet(UriTemplate = "findNearbyWikipediaJSON?postalcode={postalCode}&country={country}&radius={radius}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(string postalCode, string country, double radius);

        [OperationContract(Name = "FindNearbyWikipediaByPostalCodeWithMaxRows")]
        [WebGet(UriTemplate = "findNearbyWikipediaJSON?postalcode={postalCode}&country={country}&radius={radius}&lang={culture}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> FindNearbyWikipedia(string postalCode, string country, double radius, string culture, int maxRows);

        [OperationContract(Name = "WikipediaArticlesInBoundingBox")]
        [WebGet(UriTemplate = "wikipediaBoundingBoxJSON?north={north}&south={south}&east={east}&west={west}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> WikipediaArticlesInBoundingBox(double north, double south, double east, double west);

        [OperationContract(Name = "WikipediaArticlesInBoundingBoxWithMaxRows")]
        [WebGet(UriTemplate = "wikipediaBoundingBoxJSON?north={north}&south={south}&east={east}&west={west}&lang={culture}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> WikipediaArticlesInBoundingBox(double north, double south, double east, double west, string culture, int maxRows);

        /// <summary>
        /// This call takes no parameters, so the request is the bare path.
        /// </summary>
        [OperationContract(Name = "GetPostalCodeCountries")]
        [WebGet(UriTemplate = "postalCodeCountryInfoJSON", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoCountryPostalCodeInfo> GetPostalCodeCountries();

        [OperationContract(Name = "LookupPostalCode")]
        [WebGet(UriTemplate = "postalCodeLookupJSON?postalcode={postalCode}&country={country}", ResponseFormat = WebMessageFormat.Json)]
        GeoPostalCodeListResponse LookupPostalCode(string postalCode, string country);

        /// <summary>
        /// maxRows is appended last here, so a null postalCode still begins the query.
        /// </summary>
        [OperationContract(Name = "LookupPostalCodeWithMaxRows")]
        [WebGet(UriTemplate = "postalCodeLookupJSON?postalcode={postalCode}&country={country}&maxRows={maxRows}", ResponseFormat = WebMessageFormat.Json)]
        GeoPostalCodeListResponse LookupPostalCode(string postalCode, string country, int maxRows);

        /// <summary>
        /// maxRows comes first in the query even though it is the last parameter. Each of the six
        /// string criteria that is null drops out of the URL. For example,
        /// SearchPostalCodes("12345", null, null, null, "AB", null, style, 10) sends
        /// maxRows=10&amp;postalcode=12345&amp;country=AB&amp;style= followed by the style's name.
        /// </summary>
        [OperationContract(Name = "SearchPostalCodes")]
        [WebGet(UriTemplate = "postalCodeSearchJSON?maxRows={maxRows}&postalcode={postalCode}&postalcode_startsWith={postalCodeStartsWith}&placename={placeName}&placename_startsWith={placeNameStartsWith}&country={country}&countryBias={countryBias}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoPostalCodeListResponse SearchPostalCodes(string postalCode, string postalCodeStartsWith, string placeName, string placeNameStartsWith, string country, string countryBias, GeoStyle style, int maxRows);

        [OperationContract(Name = "SearchToponyms")]
        [WebGet(UriTemplate = "searchJSON?maxRows={maxRows}&q={query}&name={name}&name_equals={nameEquals}&name_startsWith={nameStartsWith}&country={country}&featureCode={featureCode}&featureClass={featureClass}&adminCode1={adminCode1}&adminCode2={adminCode2}&adminCode3={adminCode3}&adminCode4={adminCode4}&tag={tag}&startRow={startIndex}&lang={culture}&style={style}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoToponym> SearchToponyms(string query, string name, string nameEquals, string nameStartsWith, string country, string featureCode, string featureClass, string adminCode1, string adminCode2, string adminCode3, string adminCode4, string tag, int startIndex, string culture, GeoStyle style, int maxRows);

        /// <summary>
        /// The one-argument form's only query variable is placeNameQuery, so under Mono it must not
        /// be null. The title form leads with maxRows instead.
        /// </summary>
        [OperationContract(Name = "SearchWikipedia")]
        [WebGet(UriTemplate = "wikipediaSearchJSON?q={placeNameQuery}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> SearchWikipedia(string placeNameQuery);

        [OperationContract(Name = "SearchWikipediaWithTitle")]
        [WebGet(UriTemplate = "wikipediaSearchJSON?maxRows={maxRows}&q={placeNameQuery}&title={titleQuery}&lang={culture}", ResponseFormat = WebMessageFormat.Json)]
        GeoListResponse<GeoWikipediaArticle> SearchWikipedia(string placeNameQuery, string titleQuery, string culture, int maxRows);

        /// <summary>
        /// latitude and longitude go to lat and lng, as in each point-based call in this contract.
        /// </summary>
        [OperationContract(Name = "GetElevation")]
        [WebGet(UriTemplate = "gtopo30JSON?lat={latitude}&lng={longitude}", ResponseFormat = WebMessageFormat.Json)]
        GeoElevation GetElevation(double latitude, double longitude);
    }
}
