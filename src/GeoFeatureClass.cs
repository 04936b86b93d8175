using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{

    /// <summary>
    /// Identifies a group of similar features. Each toponym is a member of one of the 9 feature classes listed below.
    /// </summary>
    /// <remarks>
    /// http://www.geonames.org/export/codes.html#fclass
    /// </remarks>
    [DataContract]
    public enum GeoFeatureClass
    {
        /// <summary>
        /// Country, state, region,...
        /// </summary>
        [EnumMember(Value = "A")]
        A,
        /// <summary>
        /// River, lake, ...
        /// </summary>
        [EnumMember(Value = "H")]
        H,
        /// <summary>
        /// Parks, area, ...
        /// </summary>
        [EnumMember(Value = "L")]
        L,
        /// <summary>
        /// City, village,...
        /// </summary>
        [EnumMember(Value = "P")]
        P,
        /// <summary>
        /// Road, railroad
        /// </summary>
        [EnumMember(Value = "R")]
        R,
        /// <summary>
        /// Spot, building, farm
        /// </summary>
        [EnumMember(Value = "S")]
        S,
        /// <summary>
        /// Mountain, hill, rock,...
        /// </summary>
        [EnumMember(Value = "T")]
        T,
        /// <summary>
        /// Undersea
        /// </summary>
        [EnumMember(Value = "U")]
        U,
        /// <summary>
        /// Forest,heath,...
        /// </summary>
        [EnumMember(Value = "V")]
        V,

    }
}
