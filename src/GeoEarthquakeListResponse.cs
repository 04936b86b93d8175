using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds a list of earthquakes
    /// </summary>
    [DataContract]
    public sealed class GeoEarthquakeListResponse : IEnumerable<GeoEarthquake>
    {
        /// <summary>
        /// The service key is "earthquakes", so this list needs its own type.
        /// </summary>
        [DataMember(Name = "earthquakes")]
        List<GeoEarthquake> _items;

        /// <summary>
        /// Gets the earthquakes.
        /// </summary>
        public List<GeoEarthquake> Earthquakes
        {
            get
            {
                return _items;
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<GeoEarthquake> GetEnumerator()
        {
            // A missing key leaves _items null; enumeration yields an empty sequence instead of
            // throwing.
            if (_items != null)
                return _items.GetEnumerator();

            return new List<GeoEarthquake>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
