using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds a name and the language used in the name
    /// </summary>
    [DataContract]
    public sealed class GeoLocalizedName
    {
        /// <summary>
        /// Both values stay null when their keys are missing.
        /// </summary>
        [DataMember(Name = "name")]
        string _name;

        /// <summary>
        /// The "lang" key is exposed as Culture and not validated as a culture name.
        /// </summary>
        [DataMember(Name = "lang")]
        string _culture;

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Gets the culture.
        /// </summary>
        public string Culture
        {
            get
            {
                return _culture;
            }
        }
    }
}
