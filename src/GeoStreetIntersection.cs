using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds an intersection of 2 streets. 
    /// </summary>
    [DataContract]
    public sealed class GeoStreetIntersection
    {
        /// <summary>
        /// Keys in this type are case sensitive; "postalcode" and "placename" are all lower case,
        /// unlike "countryCode" on the other types.
        /// </summary>
        [DataMember(Name = "street1")]
        string _street1;
        [DataMember(Name = "street2")]
        string _street2;

        [DataMember(Name = "postalcode")]
        string _postalCode;

        [DataMember(Name = "placename")]
        string _placeName;

        [DataMember(Name = "countryCode")]
        string _countryCode;

        /// <summary>
        /// Stays 0 when the service omits it, which cannot be told apart from a real zero distance.
        /// </summary>
        [DataMember(Name = "distance")]
        double _distance;

        /// <summary>
        /// Coordinates are doubles in decimal degrees as sent; a missing key leaves 0, which is a
        /// valid point on the map.
        /// </summary>
        [DataMember(Name = "lat")]
        double _lat;

        /// <summary>
        /// The field is named _long but maps to the "lng" key.
        /// </summary>
        [DataMember(Name = "lng")]
        double _long;

        /// <summary>
        /// Admin codes and names are optional and remain null when absent.
        /// </summary>
        [DataMember(Name = "adminCode1")]
        string _adminCode1;

        [DataMember(Name = "adminName1")]
        string _adminName1;

        [DataMember(Name = "adminCode2")]
        string _adminCode2;

        [DataMember(Name = "adminName2")]
        string _adminName2;

        /// <summary>
        /// Gets the name of the first street.
        /// </summary>
        public string Street1
        {
            get
            {
                return _street1;
            }
        }

        /// <summary>
        /// Gets the name of the second street
        /// </summary>
        public string Street2
        {
            get
            {
                return _street2;
            }
        }

        /// <summary>
        /// Gets the postal code.
        /// </summary>
        public string PostalCode
        {
            get
            {
                return _postalCode;
            }
        }

        /// <summary>
        /// Gets the name of the place.
        /// </summary>
        public string PlaceName
        {
            get
            {
                return _placeName;
            }
        }

        /// <summary>
        /// Gets the country code.
        /// </summary>
        public string CountryCode
        {
            get
            {
                return _countryCode;
            }
        }

        /// <summary>
        /// Gets the distance to another place.
        /// </summary>
        public double Distance
        {
            get
            {
                return _distance;
            }
        }

        /// <summary>
        /// Gets the latitude of the intersection.
        /// </summary>
        public double Latitude
        {
            get
            {
                return _lat;
            }
        }

        /// <summary>
        /// Gets the longitude of the intersection.
        /// </summary>
        public double Longitude
        {
            get
            {
                return _long;
            }
        }

        /// <summary>
        /// Gets the admin code1.
        /// </summary>
        public string AdminCode1
        {
            get
            {
                return _adminCode1;
            }
        }

        /// <summary>
        /// Gets the admin name1.
        /// </summary>
        public string AdminName1
        {
            get
            {
                return _adminName1;
            }
        }

        /// <summary>
        /// Gets the admin code2.
        /// </summary>
        public string AdminCode2
        {
            get
            {
                return _adminCode2;
            }
        }

        /// <summary>
        /// Gets the admin name2.
        /// </summary>
        public string AdminName2
        {
            get
            {
                return _adminName2;
            }
        }
    }
}
