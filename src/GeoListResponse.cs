using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fennoza.GeoNames.Client
{
    /// <summary>
    /// Holds lists of items
    /// </summary>
    /// <typeparam name="TItemData">The type of the item data.</typeparam>
    [DataContract]
    public sealed class GeoListResponse<TItemData> : IEnumerable<TItemData>
    {
        /// <summary>
        /// The service key is "geonames" for every list type, so one generic class serves all item
        /// types.
        /// </summary>
        [DataMember(Name = "geonames")]
        List<TItemData> _items;

        /// <summary>
        /// Gets the items.
        /// </summary>
        public List<TItemData> Items
        {
            get
            {
                return _items;
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<TItemData> GetEnumerator()
        {
            // Items is null when the response has no "geonames" key; enumeration then yields
            // nothing instead of throwing.
            if (_items != null)
                return _items.GetEnumerator();

            return new List<TItemData>().GetEnumerator();
        }

        /// <summary>
        /// The non-generic form forwards to the generic one so both share the null handling.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
