using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds elevation information
    /// </summary>
    [DataContract]
    public sealed class GeoElevation
    {
        /// <summary>
        /// The "gtopo30" value is bound to an int, so a fractional value in the JSON would fail to
        /// bind.
        /// </summary>
        [DataMember(Name = "gtopo30")]
        int _elevation;

        /// <summary>
        /// Coordinates stay 0 when absent.
        /// </summary>
        [DataMember(Name = "lat")]
        double _lat;

        [DataMember(Name = "lng")]
        double _long;

        /// <summary>
        /// Gets the elevation.
        /// </summary>
        public int Elevation
        {
            get
            {
                return _elevation;
            }
        }

        /// <summary>
        /// Gets the latitude.
        /// </summary>
        public double Latitude
        {
            get
            {
                return _lat;
            }
        }

        /// <summary>
        /// Gets the longitude.
        /// </summary>
        public double Longitude
        {
            get
            {
                return _long;
            }
        }
    }
}
