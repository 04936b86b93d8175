using System;
using Fennoza.GeoNames.Client.Internal;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds the parameters used when searching for toponyms (a.k.a place names)
    /// </summary>
    public sealed class GeoToponymSearchCriteria
    {
        /// <summary>
        /// Defaults: 10 rows, Full style and StartIndex 0; every string criterion is null until
        /// set.
        /// </summary>
        int _maxRows = 10;
        GeoStyle _style = GeoStyle.Full;

        /// <summary>
        /// Gets or sets the query.
        /// </summary>
        public string Query
        {
            // Query, Name, NameEquals and NameStartsWith are independent; nothing here stops
            // several being set at once.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name equals.
        /// </summary>
        public string NameEquals
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name starts with.
        /// </summary>
        public string NameStartsWith
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        public string Country
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the feature code.
        /// </summary>
        public string FeatureCode
        {
            // FeatureCode and FeatureClass are plain strings, so values are not checked against
            // GeoFeatureClass.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the class of the feature.
        /// </summary>
        public string FeatureClass
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the admin code1.
        /// </summary>
        public string AdminCode1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the admin code2.
        /// </summary>
        public string AdminCode2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the admin code3.
        /// </summary>
        public string AdminCode3
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the admin code4.
        /// </summary>
        public string AdminCode4
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        public string Tag
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the index of the start.
        /// </summary>
        public int StartIndex
        {
            // An int defaulting to 0; negative values are not rejected.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the culture to use when returning results.
        /// </summary>
        public string Culture
        {
            // Null leaves the result language unset, unlike GeoWikipediaSearchCriteria, which
            // defaults to "en".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the maximum rows to return. The default value is 10.
        /// </summary>
        public int MaxRows
        {
            get
            {
                return _maxRows;
            }
            set
            {
                // No range check is made; any int is stored.
                _maxRows = value;
            }
        }

        /// <summary>
        /// Gets or sets the result style to use when returning results.The default value is Full.
        /// </summary>
        /// <exception cref="ArgumentException">value is not a valid Style value.</exception>
        public GeoStyle Style
        {
            get
            {
                return _style;
            }
            set
            {
                // Only the four defined styles, 1 through 4, pass this check; anything else throws
                // and keeps the old value.
                if (!System.Enum.IsDefined(typeof(GeoStyle), value))
                    throw new ArgumentException(SR.InvalidStyle, "value");

                _style = value;
            }
        }
    }
}
