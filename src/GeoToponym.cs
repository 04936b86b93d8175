using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents a toponym (a proper place or feature).
    /// </summary>
    [DataContract]
    public class GeoToponym
    {
        /// <summary>
        /// Stays 0 when the response carries no geonameId, so 0 cannot be told apart from a missing
        /// ID.
        /// </summary>
        [DataMember(Name = "geonameId")]
        private int _geoNameID = 0;

        [DataMember(Name = "name")]
        private string _name = null;

        [DataMember(Name = "alternateNames")]
        private List<GeoLocalizedName> _altNames = null;

        /// <summary>
        /// The service spells this key in two casings depending on the call; both are bound and
        /// CountryCode prefers this one.
        /// </summary>
        [DataMember(Name = "countryCode")]
        private string _countryCode = null;

        [DataMember(Name = "countrycode")]
        private string _countrycode = null;

        [DataMember(Name = "countryName")]
        private string _countryName = null;

        /// <summary>
        /// A plain long, so a missing elevation reads as 0 rather than null.
        /// </summary>
        [DataMember(Name = "elevation")]
        private long _elevation = 0;

        [DataMember(Name = "timezone")]
        private GeoTimeZone _timeZone = null;

        [DataMember(Name = "fcl")]
        private string _featureClass = null;

        [DataMember(Name = "fclName")]
        private string _featureClassName = null;

        [DataMember(Name = "fcode")]
        private string _featureCode = null;

        [DataMember(Name = "fcodeName")]
        private string _featureCodeName = null;

        [DataMember(Name = "lat")]
        private double _lat = 0;

        [DataMember(Name = "lng")]
        private double _long = 0;

        [DataMember(Name = "adminCode1")]
        private string _adminCode1 = null;

        [DataMember(Name = "adminName1")]
        private string _adminName1 = null;

        [DataMember(Name = "adminCode2")]
        private string _adminCode2 = null;

        [DataMember(Name = "adminName2")]
        private string _adminName2 = null;

        [DataMember(Name = "adminCode3")]
        private string _adminCode3 = null;

        [DataMember(Name = "adminName3")]
        private string _adminName3 = null;

        [DataMember(Name = "adminCode4")]
        private string _adminCode4 = null;

        [DataMember(Name = "adminName4")]
        private string _adminName4 = null;

        /// <summary>
        /// Nullable so a response without population or child count leaves null instead of zero.
        /// </summary>
        [DataMember(Name = "population")]
        private long? _population = null;

        [DataMember(Name = "numberOfChildren")]
        private int? _childrenCount = null;

        /// <summary>
        /// Only filled by calls that report a distance; otherwise null.
        /// </summary>
        [DataMember(Name = "distance")]
        private double? _distance = null;

        /// <summary>Gets the toponym's GeoNames ID.</summary>
        public int GeoNameID
        {
            get
            {
                return _geoNameID;
            }
        }

        /// <summary>Gets the toponym's primary name.</summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>Gets the toponym's alternate names.</summary>
        public List<GeoLocalizedName> AlternateNames
        {
            get
            {
                return _altNames;
            }
        }

        /// <summary>Gets the two-letter ISO country code this toponym belongs to.</summary>
        public string CountryCode
        {
            get
            {
                // Falls back to the lower-case "countrycode" key when the camel-case one was
                // absent; null if neither arrived.
                if (_countryCode != null) return _countryCode;
                return _countrycode;
            }
        }

        /// <summary>Gets the English name of the country this toponym belongs to.</summary>
        public string CountryName
        {
            get
            {
                return _countryName;
            }
        }

        /// <summary>Gets the toponym's population count.</summary>
        public long? Population
        {
            get
            {
                return _population;
            }
        }

        /// <summary>Gets the toponym's elevation.</summary>
        public long Elevation
        {
            get
            {
                return _elevation;
            }
        }

        /// <summary>Gets the toponym's time zone.</summary>
        public GeoTimeZone TimeZone
        {
            get
            {
                return _timeZone;
            }
        }

        /// <summary>Gets the feature class associated with this toponym.</summary>
        public GeoFeatureClass? FeatureClass
        {
            get
            {
                // Any code other than the nine listed letters, including a lower-case one, yields
                // null rather than throwing.
                if (_featureClass != null)
                {
                    switch (_featureClass)
                    {
                        case "A": return GeoFeatureClass.A;
                        case "H": return GeoFeatureClass.H;
                        case "L": return GeoFeatureClass.L;
                        case "P": return GeoFeatureClass.P;
                        case "R": return GeoFeatureClass.R;
                        case "S": return GeoFeatureClass.S;
                        case "T": return GeoFeatureClass.T;
                        case "U": return GeoFeatureClass.U;
                        case "V": return GeoFeatureClass.V;
                    }
                }
                return null;
            }
        }

        /// <summary>Gets the name of the feature class associated with this toponym in the culure used for the response.</summary>
        public string FeatureClassName
        {
            get
            {
                return _featureClassName;
            }
        }

        /// <summary>Gets the feature code of this toponym.</summary>
        public string FeatureCode
        {
            get
            {
                return _featureCode;
            }
        }

        /// <summary>Gets the name of the feature code of this toponym in the culture used for the response.</summary>
        public string FeatureCodeName
        {
            get
            {
                return _featureCodeName;
            }
        }

        /// <summary>Gets the toponym's latitude.</summary>
        public double Latitude
        {
            get
            {
                return _lat;
            }
        }

        /// <summary>Gets the toponym's longitude.</summary>
        public double Longitude
        {
            get
            {
                return _long;
            }
        }

        /// <summary>Gets the first-order administrative subdivision code this toponym belongs to.</summary>
        public string AdminCode1
        {
            get
            {
                return _adminCode1;
            }
        }

        /// <summary>Gets the name of the first-order administrative subdivision this toponym belongs to.</summary>
        public string AdminName1
        {
            get
            {
                return _adminName1;
            }
        }

        /// <summary>Gets the second-order administrative subdivision code this toponym belongs to.</summary>
        public string AdminCode2
        {
            get
            {
                return _adminCode2;
            }
        }

        /// <summary>Gets the name of the second-order administrative subdivision this toponym belongs to.</summary>
        public string AdminName2
        {
            get
            {
                return _adminName2;
            }
        }

        /// <summary>Gets the third-order administrative subdivision code this toponym belongs to.</summary>
        public string AdminCode3
        {
            get
            {
                return _adminCode3;
            }
        }

        /// <summary>Gets the name of the third-order administrative subdivision this toponym belongs to.</summary>
        public string AdminName3
        {
            get
            {
                return _adminName3;
            }
        }

        /// <summary>Gets the fourth-order administrative subdivision code this toponym belongs to.</summary>
        public string AdminCode4
        {
            get
            {
                return _adminCode4;
            }
        }

        /// <summary>Gets the name of the fourth-order administrative subdivision this toponym belongs to.</summary>
        public string AdminName4
        {
            get
            {
                return _adminName4;
            }
        }

        /// <summary>Gets the total number of child toponyms in this toponyms subtree.</summary>
        public int? ChildrenCount
        {
            get
            {
                return _childrenCount;
            }
        }

        /// <summary>Gets the distance to this toponym if retreived using the FindNearbyToponym method.</summary>
        public double? Distance
        {
            get
            {
                return _distance;
            }
        }
    }
}
