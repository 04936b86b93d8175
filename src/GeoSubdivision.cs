using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds information about a subdivision.
    /// </summary>
    [DataContract]
    public sealed class GeoSubdivision : GeoToponym
    {
        /// <summary>
        /// Null when no "codes" key is present; each entry pairs a code with its type.
        /// </summary>
        [DataMember(Name = "codes")]
        List<GeoCode> _codes;

        /// <summary>
        /// Gets the codes.
        /// </summary>
        public List<GeoCode> Codes
        {
            get
            {
                return _codes;
            }
        }
    }
}
