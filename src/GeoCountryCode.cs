/*
 * Holds the country match that GeoNamesClient.GetCountryCode returns for a latitude and longitude.
 * The serializer fills the private fields from the response's countryCode, countryName and
 * distance keys, and the read-only properties expose them.
 */
using System.Web;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Contains information about country code.
    /// </summary>
    [DataContract]
    public sealed class GeoCountryCode
    {
        [DataMember(Name="countryCode")]
        private string _countryCode = null;

        [DataMember(Name="countryName")]
        private string _countryName = null;

        /// <summary>
        /// Nullable, so a response without a distance key reads as null rather than zero.
        /// </summary>
        [DataMember(Name="distance")]
        private double? _distance = null;

        public string CountryCode
        {
            get
            {
                return _countryCode;
            }
        }

        public string CountryName
        {
            get
            {
                return _countryName;
            }
        }

        public double? Distance
        {
            get
            {
                return _distance;
            }
        }
    }
}
