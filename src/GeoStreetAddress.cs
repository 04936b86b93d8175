using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds information about a street address
    /// </summary>
    [DataContract]
    public sealed class GeoStreetAddress : GeoPostalCode
    {
        /// <summary>
        /// Inherits the postal code members; street and number are strings, so numbers like "12a"
        /// survive.
        /// </summary>
        [DataMember(Name = "street")]
        string _street;

        /// <summary>
        /// Null when the service omits the number.
        /// </summary>
        [DataMember(Name = "streetNumber")]
        string _streetNumber;

        /// <summary>
        /// Gets the name of the street.
        /// </summary>
        public string Street
        {
            get
            {
                return _street;
            }
        }

        /// <summary>
        /// Gets the number of the street.
        /// </summary>
        public string StreetNumber
        {
            get
            {
                return _streetNumber;
            }
        }
    }
}
