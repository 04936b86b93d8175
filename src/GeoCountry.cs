using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds information about a country.
    /// </summary>
    [DataContract]
    public sealed class GeoCountry : GeoToponym
    {
        /// <summary>
        /// The four bounding-box edges stay 0 when absent, which yields a degenerate box at 0,0.
        /// </summary>
        [DataMember(Name = "bBoxNorth")]
        double _bBoxNorth;

        [DataMember(Name = "bBoxSouth")]
        double _bBoxSouth;

        [DataMember(Name = "bBoxEast")]
        double _bBoxEast;

        [DataMember(Name = "bBoxWest")]
        double _bBoxWest;

        [DataMember(Name = "capital")]
        string _capital;

        [DataMember(Name = "currencyCode")]
        string _currencyCode;

        [DataMember(Name = "continent")]
        string _continent;

        /// <summary>
        /// The ISO numeric code is a string, so leading zeros are kept.
        /// </summary>
        [DataMember(Name = "isoAlpha3")]
        string _a3Code;

        [DataMember(Name = "isoNumeric")]
        string _n3Code;

        [DataMember(Name = "fipsCode")]
        string _fipsCode;

        /// <summary>
        /// Languages is one raw string, not split into a list.
        /// </summary>
        [DataMember(Name = "languages")]
        string _languages;

        /// <summary>
        /// The area is kept as a string and not parsed, so a non-numeric value cannot break
        /// deserialization.
        /// </summary>
        [DataMember(Name = "areaInSqKm")]
        string _size;


        /// <summary>
        /// Gets the B box north.
        /// </summary>
        public double BBoxNorth
        {
            get
            {
                return _bBoxNorth;
            }
        }

        /// <summary>
        /// Gets the B box south.
        /// </summary>
        public double BBoxSouth
        {
            get
            {
                return _bBoxSouth;
            }
        }

        /// <summary>
        /// Gets the B box east.
        /// </summary>
        public double BBoxEast
        {
            get
            {
                return _bBoxEast;
            }
        }

        /// <summary>
        /// Gets the B box west.
        /// </summary>
        public double BBoxWest
        {
            get
            {
                return _bBoxWest;
            }
        }

        /// <summary>
        /// Gets the capital.
        /// </summary>
        public string Capital
        {
            get
            {
                return _capital;
            }
        }

        /// <summary>
        /// Gets the currency code.
        /// </summary>
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
        }

        /// <summary>
        /// Gets the continent.
        /// </summary>
        public string Continent
        {
            get
            {
                return _continent;
            }
        }

        /// <summary>
        /// Gets the alpha3 code.
        /// </summary>
        public string Alpha3Code
        {
            get
            {
                return _a3Code;
            }
        }

        /// <summary>
        /// Gets the numeric3 code.
        /// </summary>
        public string Numeric3Code
        {
            get
            {
                return _n3Code;
            }
        }

        /// <summary>
        /// Gets the fips code.
        /// </summary>
        public string FipsCode
        {
            get
            {
                return _fipsCode;
            }
        }

        /// <summary>
        /// Gets the languages.
        /// </summary>
        public string Languages
        {
            get
            {
                return _languages;
            }
        }

        /// <summary>
        /// Gets the size.
        /// </summary>
        public string Size
        {
            get
            {
                return _size;
            }
        }
    }
}
