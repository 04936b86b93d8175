using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds information about a timezone
    /// </summary>
    [DataContract]
    public sealed class GeoTimeZone
    {
        /// <summary>
        /// The service may send "timeZoneId" or "timezoneId"; both keys are bound so either
        /// spelling fills the ID.
        /// </summary>
        [DataMember(Name = "timeZoneId")]
        string _timeZoneId;

        [DataMember(Name = "timezoneId")]
        string _timezoneId;

        /// <summary>
        /// Offsets stay 0 when absent, which matches a real zero offset.
        /// </summary>
        [DataMember(Name = "dstOffset")]
        double _dstOffset;

        [DataMember(Name = "gmtOffset")]
        double _gmtOffset;

        /// <summary>
        /// The preset value remains when the response has no "time" key, so Time is never null in
        /// that case.
        /// </summary>
        [DataMember(Name = "time")]
        string _time = "leeg";

        /// <summary>
        /// Gets the time zone ID.
        /// </summary>
        public string TimeZoneID
        {
            get
            {
                // When both keys are present, "timeZoneId" wins.
                if (_timeZoneId != null)
                    return _timeZoneId;

                // Null only when neither key is present.
                return _timezoneId;
            }
        }

        /// <summary>
        /// Gets the Daylight Savings Time offset.
        /// </summary>
        public double DstOffset
        {
            get
            {
                return _dstOffset;
            }
        }

        /// <summary>
        /// Gets the GMT offset.
        /// </summary>
        public double GmtOffset
        {
            get
            {
                return _gmtOffset;
            }
        }

        /// <summary>
        /// Gets the time.
        /// </summary>
        public string Time
        {
            get
            {
                return _time;
            }
        }
    }
}
