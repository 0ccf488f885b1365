using System;
using System.Collections.Generic;
using System.Text;

namespace Steam.Registry.ValueHandlers
{
	//	Blob.Blob containing 1 null-terminated string per node.
	[ValueHandler(BaseRegistryValueType.Binary, "Mount Paths")]
	public sealed class MountPathsHandler : BaseValueHandler<string[]>
	{
		#region Constructor
        /// <summary>
        /// Each path is held as the key of one blob node, NUL-terminated; node data is not used.
        /// </summary>
        public MountPathsHandler(RegistryValue value) :
            base(value, BaseRegistryValueType.Binary)
        { }
        #endregion

        #region Public Methods

        public override string[] Read()
		{
			//	First create a list to store our strings.
			List<string> mp = new List<string>();
			//	Load the blob holding the paths.
            Blob.Blob b = new Blob.Blob((byte[])value.RawData);

			//	Iterate each blob and perform parsing code.
            foreach (Blob.BlobNode n in b)
			{
				// ASCII decoding replaces non-ASCII bytes with '?'.
				string s = Encoding.ASCII.GetString(n.Key);
				//	Find the index of the null character.
				int ni = s.IndexOf('\0');
				//	And we are done!
				if (ni > -1) s = s.Substring(0, ni);
				// Empty entries are kept, so the order and count of nodes are preserved.
				mp.Add(s);
			}

			//	Return the list as an array.
            return mp.ToArray();
		}

		/// <summary>
		/// A null array throws at data.Length; each entry gains one NUL byte, so "C:" is stored in
		/// three bytes.
		/// </summary>
		public override void Save(string[] data)
		{
			//  Create the blob in which we'll populate.
			Blob.Blob b = new Blob.Blob();

			//	Loop on the strings and create nodes for each one.
			for (uint i = 0; i < data.Length; i++)
			{
                //  Create a new blob node.
                Blob.BlobNode n = new Blob.BlobNode();
                //  Convert the string into ASCII and append a null
				//	character to the end of it.
				n.Key = Encoding.ASCII.GetBytes(data[i] + '\0');
                //  Add the node to the blob.
                b.Add(n);
			}

			//	Serialize the data.
			value.RawData = b.Serialize();
		}

		//	ToString(), we like being fancy.
		public override string ToString()
		{
			// Reparses the blob on every call.
			return string.Join(", ", Read());
		}

		#endregion
	}
}
