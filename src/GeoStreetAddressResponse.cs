using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds an address
    /// </summary>
    [DataContract]
    public sealed class GeoStreetAddressResponse
    {
        /// <summary>
        /// Null when the response has no "address" object.
        /// </summary>
        [DataMember(Name = "address")]
        GeoStreetAddress _address;

        /// <summary>
        /// Gets the address.
        /// </summary>
        public GeoStreetAddress Address
        {
            get
            {
                return _address;
            }
        }
    }
}
