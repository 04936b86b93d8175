using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Specifies the amount of information to return
    /// </summary>
    [DataContract]
    public enum GeoStyle
    {
        /// <summary>
        /// Returns the minimal information
        /// </summary>
        [EnumMember(Value = "short")]
        Short = 1,
        /// <summary>
        /// Returns more information
        /// </summary>
        [EnumMember(Value = "medium")]
        Medium,
        /// <summary>
        /// Returns even more information
        /// </summary>
        [EnumMember(Value = "long")]
        Long,
        /// <summary>
        /// Returns all information
        /// </summary>
        [EnumMember(Value = "full")]
        Full

    }
}
