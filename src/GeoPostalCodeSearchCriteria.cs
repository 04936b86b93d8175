using System;
using Fennoza.GeoNames.Client.Internal;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds the parameters used when searching for postal codes
    /// </summary>
    public sealed class GeoPostalCodeSearchCriteria
    {
        /// <summary>
        /// Defaults apply when the caller sets nothing: 10 rows and the Full style.
        /// </summary>
        int _maxRows = 10;
        GeoStyle _style = GeoStyle.Full;

        /// <summary>
        /// Gets or sets the postal code.
        /// </summary>
        public string PostalCode
        {
            // Null means the criterion is unset; each string criterion here is optional.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the postal code starts with.
        /// </summary>
        public string PostalCodeStartsWith
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the place.
        /// </summary>
        public string PlaceName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the place name starts with.
        /// </summary>
        public string PlaceNameStartsWith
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
        /// Gets or sets the country bias.
        /// </summary>
        public string CountryBias
        {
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
                // No range check is made; zero or negative values are stored as given.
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
                // Enum.IsDefined rejects casts such as (GeoStyle)0 or (GeoStyle)5, since only 1 to
                // 4 are defined.
                if (!System.Enum.IsDefined(typeof(GeoStyle), value))
                    throw new ArgumentException(SR.InvalidStyle, "value");

                // Assigned only after validation, so a rejected value leaves the previous style in
                // place.
                _style = value;
            }
        }
    }
}
