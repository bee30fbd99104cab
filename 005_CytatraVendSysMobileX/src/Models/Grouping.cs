using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// Grouping is a model class that allows us, via the Key property,
    /// to identify the subset of objects that are associated with the Key.
    /// </summary>
    /// <typeparam name="K">The type representing the Key.</typeparam>
    /// <typeparam name="T">The type representing the item elements.</typeparam>
    public class Grouping<K, T> : ObservableCollection<T>
    {
        /// <summary>
        /// Set only in the constructor, so a group keeps the same key.
        /// </summary>
        public K Key { get; private set; }

        /// <summary>
        /// Items go into the inner collection directly, so no change events fire while the group is
        /// being filled. A null items throws.
        /// </summary>
        public Grouping(K key, IEnumerable<T> items)
        {
            Key = key;
            foreach (T item in items)
                Items.Add(item);
        }
    }
}
