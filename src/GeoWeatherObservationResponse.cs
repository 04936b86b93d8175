using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds the result from a weather request
    /// </summary>
    [DataContract]
    public sealed class GeoWeatherObservationResponse
    {
        /// <summary>
        /// Null when the response carries no "weatherObservation" object.
        /// </summary>
        [DataMember(Name = "weatherObservation")]
        GeoWeatherObservation _weatherObservation;

        /// <summary>
        /// Gets the weather observations.
        /// </summary>
        public GeoWeatherObservation WeatherObservation
        {
            get
            {
                return _weatherObservation;
            }
        }
    }
}
