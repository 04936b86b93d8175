using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents a postal code.
    /// </summary>
    [DataContract]
    public class GeoPostalCode
    {
        /// <summary>
        /// Postal code and place name each arrive in two key casings depending on the call; the
        /// properties read whichever was filled.
        /// </summary>
        [DataMember(Name="postalcode")]
        private string _postalcode;

        [DataMember(Name="postalCode")]
        private string _postalCode;

        [DataMember(Name="placename")]
        private string _placename;

        [DataMember(Name="placeName")]
        private string _placeName;

        [DataMember(Name="countryCode")]
        private string _countryCode;

        [DataMember(Name="lat")]
        private double _lat = 0;

        [DataMember(Name="lng")]
        private double _long = 0;

        [DataMember(Name="adminCode1")]
        private string _adminCode1 = null;

        [DataMember(Name="adminName1")]
        private string _adminName1 = null;

        [DataMember(Name="adminCode2")]
        private string _adminCode2 = null;

        [DataMember(Name="adminName2")]
        private string _adminName2 = null;

        [DataMember(Name="adminCode3")]
        private string _adminCode3 = null;

        [DataMember(Name="adminName3")]
        private string _adminName3 = null;

        [DataMember(Name="adminCode4")]
        private string _adminCode4 = null;

        [DataMember(Name="adminName4")]
        private string _adminName4 = null;

        /// <summary>
        /// Not nullable, so on lookups that report no distance this reads 0.
        /// </summary>
        [DataMember(Name="distance")]
        private double _distance;

        /// <summary>Gets the postal code.</summary>
        public string PostalCode
        {
            get
            {
                // Prefers the lower-case "postalcode" key, falling back to "postalCode"; null if
                // both are absent.
                if (this._postalcode != null) return this._postalcode;
                return this._postalCode;
            }
        }

        /// <summary>Gets the name of the place to which this postal code belongs.</summary>
        public string PlaceName
        {
            get
            {
                // Same fallback order as PostalCode: "placename" first, then "placeName".
                if (_placename != null) return _placename;
                return _placeName;
            }
        }

        /// <summary>Gets the two-letter ISO country code this postal code belongs to.</summary>
        public string CountryCode
        {
            get
            {
                return _countryCode;
            }
        }

        /// <summary>Gets the postal code's latitude.</summary>
        public double Latitude
        {
            get
            {
                return this._lat;
            }
        }

        /// <summary>Gets the postal code's longitude.</summary>
        public double Longitude
        {
            get
            {
                return this._long;
            }
        }

        /// <summary>Gets the first-order administrative subdivision code.</summary>
        public string AdminCode1
        {
            get
            {
                return this._adminCode1;
            }
        }

        /// <summary>Gets the name of the first-order administrative subdivision code.</summary>
        public string AdminName1
        {
            get
            {
                return this._adminName1;
            }
        }

        /// <summary>Gets the second-order administrative subdivision code.</summary>
        public string AdminCode2
        {
            get
            {
                return this._adminCode2;
            }
        }

        /// <summary>Gets the name of the second-order administrative subdivision code.</summary>
        public string AdminName2
        {
            get
            {
                return this._adminName2;
            }
        }

        /// <summary>Gets the third-order administrative subdivision code.</summary>
        public string AdminCode3
        {
            get
            {
                return this._adminCode3;
            }
        }

        /// <summary>Gets the name of the third-order administrative subdivision code.</summary>
        public string AdminName3
        {
            get
            {
                return this._adminName3;
            }
        }

        /// <summary>Gets the fourth-order administrative subdivision code.</summary>
        public string AdminCode4
        {
            get
            {
                return this._adminCode4;
            }
        }

        /// <summary>Gets the name of the fourth-order administrative subdivision code.</summary>
        public string AdminName4
        {
            get
            {
                return this._adminName4;
            }
        }

        /// <summary>Gets the distance to this postal code if retreived using the FindNearbyPostalCodes method.</summary>
        public double Distance
        {
            get
            {
                return _distance;
            }
        }
    }
}
