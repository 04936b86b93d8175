namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds the parameters used when searching for Wikipedia articles
    /// </summary>
    public sealed class GeoWikipediaSearchCriteria
    {
        /// <summary>
        /// Culture defaults to "en" and MaxRows to 10; setting Culture to null overrides the
        /// default.
        /// </summary>
        string _culture = "en";
        int _maxRows = 10;

        /// <summary>
        /// Gets or sets the name of the place.
        /// </summary>
        public string PlaceName
        {
            // Null leaves the criterion unset.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the culture to use when returning results. Default value is en for English.
        /// </summary>
        public string Culture
        {
            get
            {
                return _culture;
            }
            set
            {
                _culture = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum rows to return. The default value is 10.
        /// </summary>
        public int MaxRows
        {
            get
            {
                return _maxRows;
            }
            set
            {
                // No range check is made; any int is stored.
                _maxRows = value;
            }
        }
    }
}
