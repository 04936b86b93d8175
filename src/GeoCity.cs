using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents information about a nearby city.
    /// </summary>
    [DataContract]
    public sealed class GeoCity : GeoToponym
    {
        /// <summary>
        /// Bound to the "wikipedia" key; left null when the response omits it.
        /// </summary>
        [DataMember(Name = "wikipedia")]
        private string _wikipediaUrl;

        /// <summary>Gets the URL of the city's English WikiPedia entry.</summary>
        public string WikipediaUrl
        {
            get
            {
                return _wikipediaUrl;
            }
        }
    }
}
