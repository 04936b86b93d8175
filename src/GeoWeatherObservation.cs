using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds information about a weather observation
    /// </summary>
    [DataContract]
    public sealed class GeoWeatherObservation
    {
        /// <summary>
        /// Clouds, condition and observation are free text as sent, with no parsing here.
        /// </summary>
        [DataMember(Name = "clouds")]
        string _clouds;

        [DataMember(Name = "weatherCondition")]
        string _weatherCondition;

        [DataMember(Name = "observation")]
        string _observation;

        /// <summary>
        /// The key is upper case "ICAO" and must match exactly, or the field stays null.
        /// </summary>
        [DataMember(Name = "ICAO")]
        string _icao;

        /// <summary>
        /// Numeric fields default to 0 when absent, so a missing reading looks like a real zero
        /// value.
        /// </summary>
        [DataMember(Name = "elevation")]
        double _elevation;

        [DataMember(Name = "countryCode")]
        string _countryCode;

        [DataMember(Name = "lat")]
        double _lat;

        [DataMember(Name = "lng")]
        double _long;

        /// <summary>
        /// Temperature, dew point and wind speed are float while humidity and pressure are double;
        /// changing a type changes the precision or the accepted JSON numbers.
        /// </summary>
        [DataMember(Name = "temperature")]
        float _temperature;

        [DataMember(Name = "dewPoint")]
        float _dewPoint;

        [DataMember(Name = "windSpeed")]
        float _windSpeed;

        [DataMember(Name = "humidity")]
        double _humidity;

        [DataMember(Name = "stationName")]
        string _stationName;

        /// <summary>
        /// The timestamp stays the raw string from the "datetime" key; no date parsing is done, so
        /// format changes cannot cause a deserialization failure.
        /// </summary>
        [DataMember(Name = "datetime")]
        string _timestamp;

        /// <summary>
        /// The key "hectoPascAltimeter" must be spelled exactly as shown.
        /// </summary>
        [DataMember(Name = "hectoPascAltimeter")]
        double _hectoPascAltimeter;

        /// <summary>
        /// Gets the clouds in the observation.
        /// </summary>
        public string Clouds
        {
            get
            {
                return _clouds;
            }
        }

        /// <summary>
        /// Gets the weather condition.
        /// </summary>
        public string WeatherCondition
        {
            get
            {
                return _weatherCondition;
            }
        }

        /// <summary>
        /// Gets the observation.
        /// </summary>
        public string Observation
        {
            get
            {
                return _observation;
            }
        }

        /// <summary>
        /// Gets the icao code.
        /// </summary>
        public string Icao
        {
            get
            {
                return _icao;
            }
        }

        /// <summary>
        /// Gets the elevation.
        /// </summary>
        public double Elevation
        {
            get
            {
                return _elevation;
            }
        }

        /// <summary>
        /// Gets the country code.
        /// </summary>
        public string CountryCode
        {
            get
            {
                return _countryCode;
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

        /// <summary>
        /// Gets the temperature.
        /// </summary>
        public float Temperature
        {
            get
            {
                return _temperature;
            }
        }

        /// <summary>
        /// Gets the dew point.
        /// </summary>
        public float DewPoint
        {
            get
            {
                return _dewPoint;
            }
        }

        /// <summary>
        /// Gets the wind speed.
        /// </summary>
        public float WindSpeed
        {
            get
            {
                return _windSpeed;
            }
        }

        /// <summary>
        /// Gets the humidity.
        /// </summary>
        public double Humidity
        {
            get
            {
                return _humidity;
            }
        }

        /// <summary>
        /// Gets the name of the station.
        /// </summary>
        public string StationName
        {
            get
            {
                return _stationName;
            }
        }

        /// <summary>
        /// Gets the timestamp of the observation.
        /// </summary>
        public string Timestamp
        {
            get
            {
                return _timestamp;
            }
        }

        /// <summary>
        /// Gets the hecto pasc altimeter.
        /// </summary>
        public double HectoPascAltimeter
        {
            get
            {
                return _hectoPascAltimeter;
            }
        }
    }
}
