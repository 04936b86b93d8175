/*
 * Carries one Wikipedia entry from the lists returned by GeoNamesClient's FindNearbyWikipedia,
 * WikipediaArticlesInBoundingBox and SearchWikipedia methods. The data contract serializer writes
 * each private field from the response key named in its DataMember attribute. Every property just
 * reads one field back, so callers cannot change an instance.
 */
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Represents information about a Wikipedia entry.
    /// </summary>
    [DataContract]
    public sealed class GeoWikipediaArticle
    {
        /// <summary>
        /// The response key lang is exposed as Culture, the same term the client methods use for
        /// their language argument.
        /// </summary>
        [DataMember(Name = "lang")]
        private string _culture;

        [DataMember(Name = "countryCode")]
        private string _countryCode;

        [DataMember(Name = "title")]
        private string _title;

        [DataMember(Name = "summary")]
        private string _summary;

        [DataMember(Name = "wikipediaUrl")]
        private string _wikipediaUrl;

        [DataMember(Name = "thumbnailImg")]
        private string _thumbnailImageUrl;

        [DataMember(Name = "feature")]
        private string _feature;

        /// <summary>
        /// Population, elevation and the other numeric fields are not nullable. A key missing from
        /// the response leaves 0, which cannot be told apart from a real zero; GeoToponym uses
        /// nullable types for this instead.
        /// </summary>
        [DataMember(Name = "population")]
        private long _population;

        [DataMember(Name = "elevation")]
        private double _elevation;

        [DataMember(Name = "lat")]
        private double _lat;

        [DataMember(Name = "lng")]
        private double _long;

        [DataMember(Name = "distance")]
        private double _distance;

        public string Culture
        {
            get
            {
                return _culture;
            }
        }

        public string CountryCode
        {
            get
            {
                return _countryCode;
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
        }

        public string Summary
        {
            get
            {
                return _summary;
            }
        }

        public string WikipediaUrl
        {
            get
            {
                return _wikipediaUrl;
            }
        }

        public string ThumbnailImageUrl
        {
            get
            {
                return _thumbnailImageUrl;
            }
        }

        public string Feature
        {
            get
            {
                return _feature;
            }
        }

        public long Population
        {
            get
            {
                return _population;
            }
        }

        public double Elevation
        {
            get
            {
                return _elevation;
            }
        }

        public double Latitude
        {
            get
            {
                return _lat;
            }
        }

        public double Longitude
        {
            get
            {
                return _long;
            }
        }

        /// <summary>
        /// Reads 0 when the response carried no distance key.
        /// </summary>
        public double Distance
        {
            get
            {
                return _distance;
            }
        }
    }
}
