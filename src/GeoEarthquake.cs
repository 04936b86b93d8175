using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents an earthquake.
    /// </summary>
    [DataContract]
    public sealed class GeoEarthquake
    {
        /// <summary>
        /// The ID is kept as a string exactly as the service sends it.
        /// </summary>
        [DataMember(Name="eqid")]
        private string _earthquakeID;

        [DataMember(Name="magnitude")]
        private double _magnitude;

        [DataMember(Name="depth")]
        private double _depth;

        [DataMember(Name="lat")]
        private double _lat;

        [DataMember(Name="lng")]
        private double _long;

        [DataMember(Name="src")]
        private string _source;

        /// <summary>
        /// Kept as the raw string the service sends; no date parsing happens here, so callers must
        /// parse it themselves.
        /// </summary>
        [DataMember(Name="datetime")]
        private string _time;

        /// <summary> Gets the unique GeoNames ID of the earthquake.</summary>
        public string EarthquakeID
        {
            get
            {
                return _earthquakeID;
            }
        }

        /// <summary>Gets the earthquake's magnitude, reported as a value on the Richter scale.</summary>
        public double Magnitude
        {
            get
            {
                return _magnitude;
            }
        }

        /// <summary>Gets the earthquake's depth in kilometres.</summary>
        public double Depth
        {
            get
            {
                return _depth;
            }
        }

        /// <summary>Gets the earthquake's latitude.</summary>
        public double Latitude
        {
            get
            {
                return _lat;
            }
        }

        /// <summary>Gets the earthquake's longitude.</summary>
        public double Longitude
        {
            get
            {
                return _long;
            }
        }

        /// <summary>Gets the code identifying the source that reported the earthquake.</summary>
        public string Source
        {
            get
            {
                return _source;
            }
        }

        /// <summary>Gets the time the earthquake occurred in yyyy-MM-dd HH:mm:ss format in UTC (GMT) time</summary>
        public string Time
        {
            get
            {
                return _time;
            }
        }
    }
}
