/*
 * Reads and writes a length-prefixed container of nodes. Parsing checks a two-byte magic, reads a
 * 32-bit total size and a 32-bit padding count, reads nodes until the bytes that size allows are
 * used up, then skips the padding. Serialize writes the same layout: it reserves the size and
 * padding fields, appends the node bytes and zero padding, then goes back to fill those fields in.
 * The list members pass straight through to the private node list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Steam.Blob
{
	/// <summary>
	/// A list of <see cref="BlobNode"/>'s read from or written to the binary blob format.
	/// </summary>
	public sealed class Blob : IList<BlobNode>
	{
		private const string _BlobXmlName = "blob";
		private const string _BlobXmlSizeAttribute = "size";
		private const string _BlobXmlPaddingAttribute = "padding";

		public const ushort Magic = 0x5001;

		/// <summary>
		/// Count of bytes after the last node: skipped when reading, written as zeros by Serialize,
		/// and not included in the stored size.
		/// </summary>
		public uint Padding;

		private List<BlobNode> Children = new List<BlobNode>();

		public Blob() { }
		/// <summary>
		/// Constructors without a recurse flag pass true. The Stream and BinaryReader overloads
		/// never dispose their reader, so the caller's stream stays open; the byte-array and path
		/// overloads close theirs.
		/// </summary>
		public Blob(byte[] bytes)
		{
			using (BinaryReader br = new BinaryReader(new MemoryStream(bytes)))
				_PopulateDataFromBinary(br, true);
		}
		public Blob(Stream stream)
		{
			BinaryReader br = new BinaryReader(stream);
			_PopulateDataFromBinary(br, true);
		}
		public Blob(string path)
		{
			using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
				_PopulateDataFromBinary(br, true);
		}
		internal Blob(BinaryReader br)
		{
			_PopulateDataFromBinary(br, true);
		}
		public Blob(byte[] bytes, bool recurse)
		{
			using (BinaryReader br = new BinaryReader(new MemoryStream(bytes)))
				_PopulateDataFromBinary(br, recurse);
		}
		public Blob(Stream stream, bool recurse)
		{
			BinaryReader br = new BinaryReader(stream);
			_PopulateDataFromBinary(br, recurse);
		}
		public Blob(string path, bool recurse)
		{
			using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
				_PopulateDataFromBinary(br, recurse);
		}
		internal Blob(BinaryReader br, bool recurse)
		{
			_PopulateDataFromBinary(br, recurse);
		}

		private void _PopulateDataFromBinary(BinaryReader br, bool recurse)
		{
			uint magic = br.ReadUInt16();
			if (magic != Magic)
				throw new BlobMagicInvalidException();

			// The stored size covers the 10-byte header (2 magic, 4 size, 4 padding) and all
			// nodes, but not the padding. Example: one node with 4 description bytes and 8 data
			// bytes gives size 28, so remaining starts at 18 and drops to 0 after that node.
			int remaining = br.ReadInt32() - 10;
			Padding = br.ReadUInt32();

			// Fewer than 6 remaining bytes end the loop, because each node takes 6 bytes beyond
			// its description and data.
			while (remaining >= 6)
			{
				BlobNode node = new BlobNode(br, recurse);
				Children.Add(node);
				remaining -= 6 + node.descSize + node.dataSize;
			}

			// Seeking past the padding leaves the reader at the end of this blob, so a
			// caller-supplied reader can go on to read what follows.
			br.BaseStream.Seek(Padding, SeekOrigin.Current);
		}

		/// <summary>
		/// Serializes the blob and its nodes into an array of <see cref="System.Byte"/>'s.
		/// </summary>
		/// <returns>The serialized data.</returns>
		public byte[] Serialize()
		{
			MemoryStream stream = new MemoryStream(10);
			BinaryWriter bw = new BinaryWriter(stream);
			uint size = 10;

			bw.Write(Magic);
			// Skips the 8 bytes for size and padding; they are filled in at the end, once the node
			// total is known.
			bw.Seek(8, SeekOrigin.Current);
			foreach (BlobNode node in Children)
			{
				byte[] nodeBytes = node.Serialize();
				size += (uint)nodeBytes.Length;
				bw.Write(nodeBytes);
			}
			bw.Write(new byte[Padding]);

			bw.Seek(2, SeekOrigin.Begin);
			bw.Write(size);
			bw.Write(Padding);

			return stream.ToArray();
		}

		/// <summary>
		/// Converts this blob to XML and appends it to the specified root <see cref="System.Xml.XmlElement"/>.
		/// </summary>
		/// <param name="doc">The document of the element to use.</param>
		/// <param name="root">The root element to append to.</param>
		public void ToXml(System.Xml.XmlDocument doc, System.Xml.XmlElement root)
		{
			if (doc == null)
				throw new ArgumentNullException("doc");

			System.Xml.XmlElement blobElement = doc.CreateElement(_BlobXmlName);
			if (root == null)
				doc.AppendChild(blobElement);
			else
				root.AppendChild(blobElement);

			// The size attribute is the full serialized length, so unlike the size field inside
			// the data it includes the padding bytes.
			byte[] data = Serialize();

			System.Xml.XmlAttribute sizeAttr = doc.CreateAttribute(_BlobXmlSizeAttribute);
			sizeAttr.Value = data.Length.ToString();
			blobElement.SetAttributeNode(sizeAttr);

			System.Xml.XmlAttribute paddingAttr = doc.CreateAttribute(_BlobXmlPaddingAttribute);
			paddingAttr.Value = Padding.ToString();
			blobElement.SetAttributeNode(paddingAttr);

			foreach (BlobNode node in this)
				node.ToXml(doc, blobElement);
		}

		public int IndexOf(BlobNode item)
		{
			return Children.IndexOf(item);
		}

		public void Insert(int index, BlobNode item)
		{
			Children.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			Children.RemoveAt(index);
		}

		public BlobNode this[int index]
		{
			get { return Children[index]; }
			set { Children[index] = value; }
		}

		public void Add(BlobNode item)
		{
			Children.Add(item);
		}

		public void Clear()
		{
			Children.Clear();
		}

		public bool Contains(BlobNode item)
		{
			return Children.Contains(item);
		}

		public void CopyTo(BlobNode[] array, int arrayIndex)
		{
			Children.CopyTo(array, arrayIndex);
		}

		public int Count { get { return Children.Count; } }

		public bool IsReadOnly { get { return false; } }

		public bool Remove(BlobNode item)
		{
			return Children.Remove(item);
		}

		public IEnumerator<BlobNode> GetEnumerator()
		{
			return Children.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return Children.GetEnumerator();
		}
	}
}
