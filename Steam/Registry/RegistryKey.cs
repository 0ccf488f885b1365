using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Steam.Registry
{
	#region Registry Key

	public sealed class RegistryKey
	{
		#region Private Fields

		//	The registry that this key belongs to.
		private Registry _Registry;
		//	The parent key for this key.
		private RegistryKey	_Parent;
		//	The name of this key.
		private string _Name;
		//	Collection of child keys.
		private RegistryKeyCollection _Keys = new RegistryKeyCollection();
		//	Collection of values in this key.
		private RegistryValueCollection	_Values = new RegistryValueCollection();

		#endregion

		#region Constructors

		//	Constructor used for the main root registry.
		internal RegistryKey(Registry registry, string name)
		{
			//	Ensure that the registry is valid.
			if (registry == null)
				throw new ArgumentNullException("registry");
			//	Ensure that the name is not null or an empty string.
			if (name == null || name.Length <= 0)
				throw new ArgumentNullException("name");
			//	Copy the correct stuff over.
			_Registry = registry;
			_Name = name;
            // Names read from the store may carry a trailing NUL; everything from the first NUL on
            // is dropped, so "TopKey\0" becomes "TopKey".
            int ni = _Name.IndexOf('\0');
            if (ni > -1)
            {
                _Name = _Name.Substring(0, ni);
            }
		}

		//	Constructor used for sub-keys.
		internal RegistryKey(Registry registry, RegistryKey parent, string name) :
			this(registry, name)
		{
			//	Ensure that the parent key is valid.
			if (parent == null)
				throw new ArgumentNullException("parent");
			//	Copy the correct stuff over.
			_Parent = parent;
            // Only add it if it isn't already there
            if (_Parent != null && !_Parent.Keys.Contains(this))
                _Parent.Keys.Add(this);
		}

		//	Constructor used for creating new keys.
		public RegistryKey(RegistryKey parent, string name) :
			this(parent.Registry, name)
		{
			//	Ensure that the parent key is valid.
			if (parent == null)
				throw new ArgumentNullException("parent");
			//	Copy the correct stuff over.
			_Parent = parent;
            // Only add it if it isn't already there
            if (_Parent != null && !_Parent.Keys.Contains(this))
                _Parent.Keys.Add(this);
		}


        //	Constructor used for loading serialized data from a BLOB node.
        internal RegistryKey(Registry registry, RegistryKey parent, Blob.BlobNode node) :
            this(registry, Encoding.ASCII.GetString(node.Key))
        {
            //	Ensure that we have a blob node to process.
            if (node == null)
                throw new ArgumentNullException("node");

			//	Copy the correct stuff over.
			_Parent = parent;
            // Only add it if it isn't already there
            if (_Parent != null && !_Parent.Keys.Contains(this))
                _Parent.Keys.Add(this);

            //	Nothing more to process for an empty node.
            if (node.Data.Length == 0)
                return;

            //	Process the node for keys and values.
            using (MemoryStream ms = new MemoryStream(node.Data))
            {
                // Child data is parsed without recursion; the nested containers below are opened
                // by hand, one level at a time.
                Blob.Blob blob = new Blob.Blob(ms, false);
                foreach (Blob.BlobNode sNode in blob)
                {
                    // Ignore anything that isn't 4 bytes long
                    if (sNode.Key.Length < 4)
                        continue;

                    // The first four bytes of the sub-node name tag it: 1 holds child keys and 2
                    // holds values. Any other tag is skipped.
                    switch (BitConverter.ToUInt32(sNode.Key, 0))
                    {
                        //	Build registry keys and register them to their parent registry key.
                        case 1:
                            // An empty container adds nothing; parsing zero bytes as a blob is
                            // avoided.
                            if (sNode.Data.Length != 0)
                            {
                                using (MemoryStream sMs = new MemoryStream(sNode.Data))
                                {
                                    Blob.Blob sc = new Blob.Blob(sMs, false);
                                    // Each child key constructor attaches itself to this key, so
                                    // its return value is not needed.
                                    foreach (Blob.BlobNode sn in sc)
                                        new RegistryKey(_Registry, this, sn);
                                }
                            }
                            break;

                        //	Build registry values and register them to their parent registry key.
                        case 2:
                            if (sNode.Data.Length != 0)
                            {
                                using (MemoryStream sMs = new MemoryStream(sNode.Data))
                                {
                                    Blob.Blob sc = new Blob.Blob(sMs, false);
                                    // Each RegistryValue is built with this key as its parent.
                                    foreach (Blob.BlobNode sn in sc)
                                        new RegistryValue(sn, this);
                                }
                            }
                            break;
                    }
                }
            }
        }

        #endregion

		#region Public Properties

		public Registry Registry
        {
            get { return _Registry; }
        }

        public RegistryKey Parent
        {
            get { return _Parent; }
        }

		public RegistryKeyCollection Keys
        {
            get { return _Keys; }
        }

        public RegistryValueCollection Values
        {
            get { return _Values; }
        }

        public string Name
        {
            get { return _Name; }
            set
            {
                // Renaming to null or empty is refused, as in the constructor; unlike the
                // constructor, NULs are not trimmed here.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("value");

                _Name = value;
            }
        }

		/// <summary>
		/// Built by walking parents; for a root named TopKey with a child "A", this gives
		/// "/TopKey/A".
		/// </summary>
		public string FullPath
		{
			get
			{
				//	As long as the registry key doesn't have a parent (i.e. the root key), add to our path.
				//	Return the path.
				if (Parent != null)
					return Parent.FullPath + "/" + Name;
				// Only a root, or a key detached by Remove, reaches here, so a removed key reports
				// a one-level path.
				return "/" + Name;
			}
		}

		#endregion

		#region Public Helper Methods

		//	This method allows you to remove keys properly from their owning registry.
		//	Simply removing them from the parent key collection is not good, because the registry reference is also needed to be cleared.
		//	This method ensures everything is processed the correct way.
		public void Remove()
		{
			//	Ensure that we're not the root key (cannot delete that, ever.)
			if (Parent == null)
				throw new InvalidOperationException("Cannot delete the root key.");
			//	Unregister from the parent.
			Parent.Keys.Remove(this);
			//	Clear the reference, this ensures that remaining child keys know this one is dead.
			_Parent = null;
		}

		//	Serializing code.
		public Blob.BlobNode Serialize()
		{
			//	Create the blob node.
			Blob.BlobNode node = new Blob.BlobNode();
			//	Key = name of the key in ASCII form.
			node.Key = Encoding.ASCII.GetBytes(_Name);
			//	Create a new blob.
			Blob.Blob cBlob = new Blob.Blob();
			//	Serialize the child keys and values.
			node.Child = cBlob;

			//	Create the child key container.
			Blob.BlobNode keysNode = new Blob.BlobNode();
			// Tag 1 marks the child-key container; the loader reads it back by this same number.
			keysNode.Key =	BitConverter.GetBytes((uint)1);
			cBlob.Add(keysNode);
			Blob.Blob keys = new Blob.Blob();
			foreach (RegistryKey k in _Keys)
				keys.Add(k.Serialize());
			keysNode.Child = keys;

			//	Create the value container.
			Blob.BlobNode valuesNode = new Blob.BlobNode();
			// Tag 2 marks the value container. Keys are written before values, but the loader does
			// not depend on that order.
			valuesNode.Key = BitConverter.GetBytes((uint)2);
			cBlob.Add(valuesNode);
			Blob.Blob values = new Blob.Blob();
			foreach (RegistryValue v in _Values)
				values.Add(v.Serialize());
			valuesNode.Child = values;

			//	Return the serialized node.
			return node;
		}

		//	XML serializing code.
		public void ToXml(XmlDocument doc, XmlElement root)
		{
			//	Ensure that we've got an XmlDocument to work with.
			if (doc == null)
				throw new ArgumentNullException("doc");
			//	Serialize the registry key to an XML node.
			XmlElement el = doc.CreateElement("key");
			//	Append it to the root, or if the root is null, after the new document.
			if (root == null) doc.AppendChild(el); else root.AppendChild(el);

			//	Create and append the name attribute.
			XmlAttribute nameAttr = doc.CreateAttribute("name");
			nameAttr.Value = _Name;
			el.SetAttributeNode(nameAttr);

			//	Create and append all our keys and values.
			foreach (RegistryKey subKey in _Keys)
				subKey.ToXml(doc, el);
			foreach (RegistryValue v in _Values)
				v.ToXml(doc, el);
		}

		//	Static helper method for converting key patterns into regular expressions.
		public static string KeyPatternToRegex(string pattern, bool normalized, bool useEndMatch)
		{
			//	If the key is not normalized, perform normalization.
			//	If it is normalized, things will just get messed up.
			if (!normalized)
			{
				//	Convert the pattern into a UNIX-style pattern.
				pattern = pattern.Replace("\\", "/");
				//	Get rid of all double forward-slashes.
				while (pattern.IndexOf("//") >= 0)
					pattern = pattern.Replace("//", "/");
				//	Get rid of trailing and leading forward-slashes.
				pattern = pattern.Trim('/');

				//	Adds a leading forward-slash to the pattern (for the root key.)
				pattern = '/' + pattern;
			}

			//	Escape the pattern.
			pattern = Regex.Escape(pattern);
			//	Convert all wildcard characters over to regular expression form.
			pattern = pattern.Replace("\\?", @"[^/]");
			pattern = pattern.Replace("\\*", @"[^/]*");

			//	Anchor it.
			pattern = "^" + pattern;
			//	End anchor it, if necessary.
			if (useEndMatch)
				pattern += "$";

			//	We are done, return the pattern as a regex.
			return pattern;
		}

		//	Determine if this key matches the pattern.
		public bool MatchKey(string pattern)
		{
			// The end anchor makes this an exact match on the whole path, not a prefix match.
			return Regex.IsMatch(FullPath, KeyPatternToRegex(pattern, false, true));
		}

		//	Match key pattern against regular expression.
		public bool MatchKeyRegex(string pattern)
		{
			// Unanchored unless the pattern anchors itself, so any substring match counts.
			return Regex.IsMatch(FullPath, pattern);
		}

		//	ToString(), return the key path.
		public override string ToString()
		{
			return FullPath;
		}

		#endregion
	}

	#endregion
}
