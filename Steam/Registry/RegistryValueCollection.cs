/*
 * Holds a key's values in an ordered list and exposes them through ICollection, with each
 * collection member passing straight to that list. Lookup by name is a linear scan: Find and the
 * string indexer return the first value whose Name equals the given string, or null when none
 * does.
 */
using System;
using System.Collections.Generic;

namespace Steam.Registry
{
    #region Registry Value Collection

    public sealed class RegistryValueCollection : ICollection<RegistryValue>
    {
        private List<RegistryValue> _Values = new List<RegistryValue>();

        /// <summary>
        /// Only code in this assembly can construct one; each RegistryKey creates its own for its
        /// Values property.
        /// </summary>
        internal RegistryValueCollection() { }

        #region ValueCollection Methods

        /// <summary>
        /// Duplicates are not checked, so two values with the same name can coexist, and Find then
        /// returns the one added first.
        /// </summary>
        public void Add(RegistryValue item)
        {
            _Values.Add(item);
        }

        public void Clear()
        {
            _Values.Clear();
        }

        public bool Contains(RegistryValue item)
        {
            return _Values.Contains(item);
        }

        public void CopyTo(RegistryValue[] array, int arrayIndex)
        {
            _Values.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _Values.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(RegistryValue item)
        {
            return _Values.Remove(item);
        }

        public IEnumerator<RegistryValue> GetEnumerator()
        {
            return _Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _Values.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Returns null for an unknown name instead of throwing.
        /// </summary>
        public RegistryValue this[string name]
        {
            get { return Find(name); }
        }

        public RegistryValue Find(string name)
        {
            foreach (RegistryValue value in _Values)
                if (value.Name == name) return value;
            return null;
        }
    }

    #endregion
}
