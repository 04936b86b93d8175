using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents the response result of <see cref="GeoNamesClient.FindNearestIntersection"/>.
    /// </summary>
    [DataContract]
    public sealed class GeoStreetIntersectionResponse
    {
        /// <summary>
        /// Null when the response has no "intersection" element.
        /// </summary>
        [DataMember(Name="intersection")]
        private GeoStreetIntersection _intersection;

        /// <summary>Gets the intersection.</summary>
        public GeoStreetIntersection Intersection
        {
            get
            {
                return _intersection;
            }
        }
    }
}
