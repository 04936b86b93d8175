using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds postalcode information for a country
    /// </summary>
    [DataContract]
    public sealed class GeoCountryPostalCodeInfo
    {
        /// <summary>
        /// The DataMember names must match the service's JSON keys exactly; renaming a field is
        /// safe, changing a Name breaks binding.
        /// </summary>
        [DataMember(Name = "countryCode")]
        string _countryCode;

        [DataMember(Name = "countryName")]
        string _countryName;

        /// <summary>
        /// Stays 0 when the key is absent, so 0 cannot be told apart from a missing count.
        /// </summary>
        [DataMember(Name = "numPostalCodes")]
        int _postalCodesCount;

        /// <summary>
        /// Min and max are kept as strings, so codes with letters or leading zeros survive
        /// unchanged.
        /// </summary>
        [DataMember(Name = "minPostalCode")]
        string _minPostalCode;

        [DataMember(Name = "maxPostalCode")]
        string _maxPostalCode;

        /// <summary>
        /// Gets the country code.
        /// </summary>
        public string CountryCode
        {
            // Values are set only by deserialization; there are no setters, so instances are
            // read-only to callers.
            get
            {
                return _countryCode;
            }
        }

        /// <summary>
        /// Gets the country name.
        /// </summary>
        public string CountryName
        {
            get
            {
                return _countryName;
            }
        }

        /// <summary>
        /// Gets the postal codes count.
        /// </summary>
        public int PostalCodesCount
        {
            get
            {
                return _postalCodesCount;
            }
        }

        /// <summary>
        /// Gets the min postal code.
        /// </summary>
        public string MinPostalCode
        {
            get
            {
                return _minPostalCode;
            }
        }

        /// <summary>
        /// Gets the max postal code.
        /// </summary>
        public string MaxPostalCode
        {
            get
            {
                return _maxPostalCode;
            }
        }
    }
}
