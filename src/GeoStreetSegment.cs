using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds information about a street segment.
    /// </summary>
    [DataContract]
    public sealed class GeoStreetSegment : GeoPostalCode
    {
        /// <summary>
        /// Inherits all postal code members and adds the "name" and "cfcc" keys.
        /// </summary>
        [DataMember(Name = "name")]
        string _name;

        /// <summary>
        /// The "cfcc" key is exposed as FeatureClasses and kept as a raw string.
        /// </summary>
        [DataMember(Name = "cfcc")]
        string _cfcc;

        /// <summary>
        /// "fraddl"/"toaddl" fill the left-side ends and "fraddr"/"toaddr" the right-side ends;
        /// swapping keys would swap the sides.
        /// </summary>
        [DataMember(Name = "fraddl")]
        string _end1Left;

        [DataMember(Name = "toaddl")]
        string _end2Left;

        [DataMember(Name = "fraddr")]
        string _end1Right;

        [DataMember(Name = "toaddr")]
        string _end2Right;

        /// <summary>
        /// "line" is kept as the raw string from the service and not parsed into points.
        /// </summary>
        [DataMember(Name = "line")]
        string _line;

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Gets the feature classes.
        /// </summary>
        public string FeatureClasses
        {
            get
            {
                return _cfcc;
            }
        }

        /// <summary>
        /// Gets the end of 1 on the left side.
        /// </summary>
        public string End1Left
        {
            get
            {
                return _end1Left;
            }
        }

        /// <summary>
        /// Gets the end of 2 on the left side.
        /// </summary>
        public string End2Left
        {
            get
            {
                return _end2Left;
            }
        }

        /// <summary>
        /// Gets the end of 1 on the right side.
        /// </summary>
        public string End1Right
        {
            get
            {
                return _end1Right;
            }
        }

        /// <summary>
        /// Gets the end of 2 on the right side.
        /// </summary>
        public string End2Right
        {
            get
            {
                return _end2Right;
            }
        }

        /// <summary>
        /// Gets the line.
        /// </summary>
        public string Line
        {
            get
            {
                return _line;
            }
        }
    }
}
