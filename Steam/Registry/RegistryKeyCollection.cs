using System;
using System.Collections.Generic;

namespace Steam.Registry
{
    #region Registry Key Collection

    /// <summary>
    /// A list-backed collection of child keys, kept in insertion order.
    /// </summary>
    public sealed class RegistryKeyCollection : IEnumerable<RegistryKey>
    {
        private List<RegistryKey> _Keys = new List<RegistryKey>();

        internal RegistryKeyCollection() { }

        #region KeyCollection Methods

        public void Add(RegistryKey item)
        {
            _Keys.Add(item);
        }

        public bool Contains(RegistryKey item)
        {
            return _Keys.Contains(item);
        }

        public bool Remove(RegistryKey item)
        {
            return _Keys.Remove(item);
        }

        public IEnumerator<RegistryKey> GetEnumerator()
        {
            return _Keys.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _Keys.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Case-sensitive search by name; a missing name gives null, which
        /// Registry.GetKeyFromPath relies on.
        /// </summary>
        public RegistryKey this[string name]
        {
            get
            {
                foreach (RegistryKey key in _Keys)
                    if (key.Name == name) return key;
                return null;
            }
        }
    }

    #endregion
}
