using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds different codes for an administrative division
    /// </summary>
    [DataContract]
    public sealed class GeoCode
    {
        /// <summary>
        /// Code and type are free strings from the service, with no validation or fixed set here.
        /// </summary>
        [DataMember(Name = "code")]
        string _code;

        [DataMember(Name = "type")]
        string _type;

        /// <summary>
        /// Gets the code.
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
        }

        /// <summary>
        /// Gets the type of the code.
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
        }
    }
}
