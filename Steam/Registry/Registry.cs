using System;
using System.Text;
using Steam.Blob;
using System.IO;
using System.Xml;

namespace Steam.Registry
{
	/// <summary>
	/// An in-memory store with a single root key, read from and written to the blob format.
	/// </summary>
	public sealed class Registry
	{
		public const string RootKeyName = "TopKey";
		private RegistryKey _RootKey;

		//	Empty constructor, used when creating a new registry.
        public Registry()
        {
            // New stores start with the root named TopKey, the name the loader prefers.
            _RootKey = new RegistryKey(this, RootKeyName);
        }

		//	Blob constructors, special magical parsing fun done here.
		public Registry(string path)
		{
			//  Load the descriptor and data.
			Blob.Blob blob = new Blob.Blob(path, false);
			//  Carry on!
			LoadBlobStuff(blob);
		}

		public Registry(Stream stream)
		{
            //  Load the descriptor and data.
            Blob.Blob blob = new Blob.Blob(stream, false);
            //  Carry on!
            LoadBlobStuff(blob);
		}

        /// <summary>
        /// Creates a new Registry object with a pre-made root key
        /// </summary>
        /// <param name="rootkey">The root key to use when the registry
        /// is serialized</param>
        public Registry(RegistryKey rootkey)
        {
            // The key keeps its own Registry reference, which may differ from this object.
            _RootKey = rootkey;
        }

        public RegistryKey RootKey
        {
            get { return _RootKey; }
        }

        /// <summary>
        /// Prefers a top-level node named TopKey; otherwise the first node is the root. Other
        /// top-level nodes are dropped.
        /// </summary>
        private void LoadBlobStuff(Blob.Blob bc)
        {
            // Make sure we've got at least one node
            if (bc.Count <= 0)
                throw new Exception("There are no keys in this registry!");

            //  It's got more than one node, so lets check where the root key node is.
            if (bc.Count > 1)
            {
                foreach (BlobNode n in bc)
                {
                    // The compare is exact, so a stored name with a trailing NUL does not match
                    // and falls back to the first node.
                    if (Encoding.ASCII.GetString(n.Key) == RootKeyName)
                    {
                        // A null parent marks the root; parsing then builds the whole tree
                        // recursively.
                        _RootKey = new RegistryKey(this, null, n);
                        break;
                    }
                }

                //  No root key, so we take the first node as the root key.
                if (_RootKey == null)
                    _RootKey = new RegistryKey(this, null, bc[0]);
            }
            else
                _RootKey = new RegistryKey(this, null, bc[0]);
        }


        /// <summary>
        /// Saves the registry to a Blob that can be saved to disk
        /// </summary>
        /// <returns>A Blob that can be used to then be written to a file</returns>
        public Blob.Blob Serialize()
        {
            Blob.Blob b = new Blob.Blob();
            // Only the root is written, so anything dropped on load is not saved back.
            b.Add(_RootKey.Serialize());
            return b;
        }

        /// <summary>
        /// Saves the Registry to a byte array ready to be saved to a file
        /// </summary>
        /// <returns>A byte array</returns>
        public byte[] Save()
        {
            return Serialize().Serialize();
        }

		/// <summary>
		/// Saves the binary contents of this registry into a file at the specified path.
		/// Creates the file if it doesn't exist.
		/// </summary>
		/// <param name="path">Path to save registry to</param>
		public void Save(string path)
		{	// Serialize to a byte array
			// OpenOrCreate keeps an existing file, so the SetLength(0) below is what stops stale
			// tail bytes from surviving a shorter save.
			using(FileStream fs = File.Open(path, FileMode.OpenOrCreate,
                FileAccess.Write))
			{
                // Empty the file first
                fs.SetLength(0);
                // Write the serialized blob data
                byte[] data = Save();
                fs.Write(data, 0, data.Length);
			}
		}

		/// <summary>
		/// Saves the contents of this registry as an XML document.
		/// </summary>
		/// <param name="doc">XmlDocument in which this registry will live.</param>
		/// <param name="root">Optionally, a root XmlElement in which this registry will live.</param>
		public void ToXml(XmlDocument doc, XmlElement root)
		{
			//	Ensure we have our XML stuff ready.
			if (doc == null)
				throw new ArgumentNullException("doc");
            //	Serialize the registry file to an XML node.
            XmlElement el = doc.CreateElement("registry");
            //	Append it to the root, or if the root is null,
            //	after the new document.
            if (root == null) doc.AppendChild(el);
            else root.AppendChild(el);

            //	Make the registry key do its thing!
			_RootKey.ToXml(doc, el);
		}

		/// <summary>
		/// Given a path, returns the RegistryKey at that path or null
		/// if a key does not exist at the given path
		/// </summary>
		/// <param name="path">Path to get RegistryKey from</param>
		/// <returns>RegistryKey at the path or null</returns>
		public RegistryKey GetKeyFromPath(string path)
		{
			// Returns null when any segment is missing; the first segment must name the root, as
			// in "TopKey/A/B".
			if (path == null)
				throw new ArgumentNullException("path");

			//	Convert   the file path to a UNIX-style path.
            path = path.Replace("\\", "/");
            //  Get rid of the extra forward-slashes.
            path = path.Trim('/');
            // Runs after the Trim, so "a///" collapses to "a/" and keeps a trailing slash, which
            // splits into an empty last segment.
            for (; path.IndexOf("//") >= 0; path = path.Replace("//", "/"))
                ;   // Nothing to do here
			//	Split the path based on the forward-slashes.
            string[] pk = path.Split('/');

            //  Now traverse entire path
			RegistryKey k = null;
			foreach (string s in pk)
			{
				if (k == null)
				{
					// A path whose first segment is not the root name stops here and yields null.
					if (RootKey.Name == s) k = RootKey;
					else break;
				}
                else
                {
                    // Child lookup is case-sensitive through the key collection's indexer.
                    k = k.Keys[s];
                    if (k == null) break;
                }
			}

            return k;
        } 
	}
}
