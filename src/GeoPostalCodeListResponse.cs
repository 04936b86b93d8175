using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents the list of postal codes returned by client methods.
    /// </summary>
    [DataContract]
    public sealed class GeoPostalCodeListResponse : IEnumerable<GeoPostalCode>
    {
        /// <summary>
        /// Both casings of the list key are bound because the service uses either; only one is
        /// expected per response.
        /// </summary>
        [DataMember(Name="postalcodes")]
        private List<GeoPostalCode> _postalcodes;

        [DataMember(Name="postalCodes")]
        private List<GeoPostalCode> _postalCodes;

        /// Gets a list of GeoPostalCode instances.
        public List<GeoPostalCode> PostalCodes
        {
            get
            {
                // Prefers the lower-case list and falls back to the camel-case one; null if
                // neither was present.
                if (_postalcodes != null) return _postalcodes;
                return _postalCodes;
            }
        }

        #region IEnumerable<GeoPostalCode> Members

        /// <summary>Returns an enumerator that iterates through the collection.</summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        public IEnumerator<GeoPostalCode> GetEnumerator()
        {
            if (PostalCodes != null)
            {
                return PostalCodes.GetEnumerator();
            }
            return new List<GeoPostalCode>().GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// The non-generic enumerator delegates to the generic one and shares its empty sequence on
        /// an empty response.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
