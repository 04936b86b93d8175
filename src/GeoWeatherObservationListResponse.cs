using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents the list of weather observations returned by client methods.
    /// </summary>
    [DataContract]
    public sealed class GeoWeatherObservationListResponse : IEnumerable<GeoWeatherObservation>
    {
        /// <summary>
        /// Null when the response has no "weatherObservations" key.
        /// </summary>
        [DataMember(Name="weatherObservations")]
        private List<GeoWeatherObservation> _items;

        /// Gets a list of GeoWeatherObservation instances.
        public List<GeoWeatherObservation> WeatherObservations
        {
            get
            {
                return _items;
            }
        }

        #region IEnumerable<GeoWeatherObservation> Members

        /// <summary>Returns an enumerator that iterates through the collection.</summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        public IEnumerator<GeoWeatherObservation> GetEnumerator()
        {
            if (WeatherObservations != null)
            {
                return WeatherObservations.GetEnumerator();
            }
            return new List<GeoWeatherObservation>().GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
