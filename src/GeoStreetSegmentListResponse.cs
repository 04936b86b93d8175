using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds a list of street segments.
    /// </summary>
    [DataContract]
    public sealed class GeoStreetSegmentListResponse : IEnumerable<GeoStreetSegment>
    {
        /// <summary>
        /// The service key here is "streetSegment", not "geonames", so GeoListResponse cannot be
        /// reused for this list.
        /// </summary>
        [DataMember(Name = "streetSegment")]
        List<GeoStreetSegment> _items;

        /// <summary>
        /// Gets the street segments.
        /// </summary>
        public List<GeoStreetSegment> StreetSegments
        {
            get
            {
                return _items;
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<GeoStreetSegment> GetEnumerator()
        {
            // A missing key leaves _items null; enumeration then yields an empty sequence.
            if (_items != null)
                return _items.GetEnumerator();

            return new List<GeoStreetSegment>().GetEnumerator();
        }

        /// <summary>
        /// Forwards to the generic enumerator so the null handling is shared.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
