using System;
using System.IO;
using System.Xml;

namespace Steam.Blob
{
    #region BlobNode

    public sealed class BlobNode
    {
        #region Private Fields

        /// <summary>
        /// Name of the blob node in XML serialization
        /// </summary>
        private const string _BlobNodeXmlName = "blobnode";
        /// <summary>
        /// Name of the attribute containing the descriptor size in XML
        /// serialization
        /// </summary>
        private const string _BlobNodeXmlDescSizeAttr = "descsize";
        /// <summary>
        /// Name of the attribute containing the descriptor data in XML
        /// serialization
        /// </summary>
        private const string _BlobNodeXmlDescDataAttr = "descriptor";
        /// <summary>
        /// Name of the attribute containing the size of the node's
        /// non-descriptor data in XML serialization
        /// </summary>
        private const string _BlobNodeXmlDataSizeAttr = "datasize";
        
        #endregion

        #region Public Variable Members

        /// <summary>
        /// The name of the node, as a byte array.
        /// </summary>
        public byte[] Key;
        /// <summary>
        /// Everything that is in the "non-descriptor" data.
        /// </summary>
        public byte[] Data;


        /// <summary>
        /// A child blob container,
        /// in the case where the node is a "blob" node.
        /// </summary>
        public Blob Child;

        #endregion

        #region Private Variable Members

        // Name of these variables is somewhat irrelevant.
        internal Int16 descSize = -1;		// This isn't really needed
        /// <summary>
        /// Both sizes stay at -1 unless the node was read from a stream.
        /// </summary>
        internal Int32 dataSize = -1;

        #endregion

        #region Public Constructors

        public BlobNode() { }
        public BlobNode(Blob container) { container.Add(this); }

        //	Constructor for creating a blob node from a stream.
        public BlobNode(Stream s)
        {
            _PopulateDataFromBinary(new BinaryReader(s), true);
        }

        //	Constructor for creating a blob node from a stream and adding it to a
        //	given resource container.
        public BlobNode(Stream s, Blob container)
        {
            _PopulateDataFromBinary(new BinaryReader(s), true);
            container.Add(this);
        }

        //	Constructor for creating a blob node from a stream, with
        //	recursion disabled or enabled.
        public BlobNode(Stream s, bool recurse)
        {
            _PopulateDataFromBinary(new BinaryReader(s), recurse);
        }

        //	Constructor for creating a blob node from a stream and adding it to
        //	a given resource container, with recursion disabled or enabled.
        public BlobNode(Stream s, Blob container, bool recurse)
        {
            _PopulateDataFromBinary(new BinaryReader(s), recurse);
            container.Add(this);
        }

        //	Constructor for creating a blob node from a binary reader.
        internal BlobNode(BinaryReader br, bool recurse)
        {
            _PopulateDataFromBinary(br, recurse);
        }

        //	Constructor for creating a blob node from a binary reader and adding
        //	it to a resource container.
        internal BlobNode(BinaryReader br, Blob container, bool recurse)
        {
            _PopulateDataFromBinary(br, recurse);
            container.Add(this);
        }

        #endregion

        #region Public Helper Methods

        public bool Recurses
        {
            get { return Child != null; }
        }

        //	We should only have to read descriptors here,
        //	since we don't support getting/setting non-descriptor/data sections.
        private void _PopulateDataFromBinary(BinaryReader br,
            bool recurse)
        {
            // The layout is a 2-byte key length, then a 4-byte data length, then the key bytes.
            descSize = br.ReadInt16();
            dataSize = br.ReadInt32();

            // Negative sizes would make ReadBytes throw, so they are rejected up front as bad
            // data.
            if (descSize < 0 || dataSize < 0)
                throw new
                    System.IO.InvalidDataException("Numeric value is too large!");

            // ReadBytes may return fewer bytes at end of stream without throwing.
            Key = br.ReadBytes(descSize);

            // Fewer than 10 bytes left means no room for a child blob header, so the rest is read
            // as plain data.
            if (!recurse || (br.BaseStream.Length - br.BaseStream.Position < 0xA))
				Data = br.ReadBytes(dataSize);
            else
            {
                // Peek at the next two bytes: if they hold the blob magic,
                // the data is a child blob, otherwise it is plain data.
                UInt16 nextMagic = br.ReadUInt16();
                // Rewinds the peek so that Blob(br) can read the magic itself.
                br.BaseStream.Seek(-2, SeekOrigin.Current);
                // Plain data that happens to start with 0x5001 is misread as a child blob.
                if (nextMagic == Blob.Magic)
                    Child = new Blob(br);
                else
                    Data = br.ReadBytes(dataSize);
            }
        }


        /// <summary>
        /// Serializes the node into a BLOB
        /// </summary>
        /// <returns>A serialized version of this node. Should be good
        /// to write out to a file.</returns>
        public byte[] Serialize()
        {
            // A node without a key is written with an empty key.
            byte[] key = Key ?? new byte[0];

            // The 6 is only an initial capacity; the stream still grows as needed.
            using(MemoryStream ms = new MemoryStream(6))
            {
                BinaryWriter w = new BinaryWriter(ms);
                int dataLength = 0;

                // Write down the key
                w.Write((UInt16)key.Length);                    // Key length
                // Reserves four bytes for the data length, filled in once it is known.
                w.Seek(4, SeekOrigin.Current);                  // Skip over data length for now
                w.Write(key);                                   // Write the key

                // Write down the data
                if (Recurses)
                {
                    // Write down the serialized child BLOB
                    byte[] c = Child.Serialize();
                    w.Write(c);
                    // A node with a child writes only the child; Data is ignored.
                    dataLength = c.Length;
                }
                else if (Data != null)
                {
                    w.Write(Data);
                    dataLength = Data.Length;
                }

                // Go back and write down the length of the data in the node
                // (right after the two bytes holding the length of the key)
                w.Seek(2, SeekOrigin.Begin);
                // Written at offset 2, just after the UInt16 key length. Node with key "ab" and 3
                // data bytes: 02 00, 03 00 00 00, then 5 bytes.
                w.Write(dataLength);

                // Return the entire node
                return ms.ToArray();
            }
        }

        #endregion

        #region XML Serialization

        /// <summary>
        /// Records the key sizes and the data size; data is written as dashed hex text, and child
        /// nodes are written as nested elements.
        /// </summary>
        public void ToXml(XmlDocument doc, XmlElement root)
        {
            // Make sure we've got the document where we want
            // the blob node to go
            if (doc == null)
                throw new ArgumentNullException("doc");
            // Create the XML node
            XmlElement el = doc.CreateElement(_BlobNodeXmlName);
            // Append it to the root, or if the root is null,
            // create it right after the XmlDocument
            if (root == null) doc.AppendChild(el);
            else root.AppendChild(el);

            // Create the "name descriptor size" attribute
            XmlAttribute desc = doc.CreateAttribute(_BlobNodeXmlDescSizeAttr);
            if (Key != null)
                desc.Value = Key.Length.ToString();
            else
                desc.Value = "0";
            el.SetAttributeNode(desc);

            // Create the "name descriptor" attribute
            XmlAttribute descData = doc.CreateAttribute(_BlobNodeXmlDescDataAttr);
            if (Key != null)
                descData.Value = BitConverter.ToString(Key);
            else
                descData.Value = "";
            el.SetAttributeNode(descData);

            // Create the "data size" attribute
            XmlAttribute datasize = doc.CreateAttribute(_BlobNodeXmlDataSizeAttr);
            if (Recurses)
            {
                // Serialize the child nodes to get an accurate
                // size for the node's "data"
                // Child data is serialized only to get its length, which costs a full
                // serialization on each export.
                datasize.Value = Child.Serialize().Length.ToString();
            }
            else if (Data != null)
            {
                // Else use the plain old data section (if it exists)
                datasize.Value = Data.Length.ToString();
            }
            else
            {
                // If neither exist, then this blob node is empty
                // and sad
                datasize.Value = "0";
            }
            el.SetAttributeNode(datasize);

            // If we're a child blob, serialize another XML node that
            // goes off of this XML node we just serialized
            if (this.Recurses)
            {
                // Serialize all child nodes
                Child.ToXml(doc, el);
            }
            else if (Data != null)
            {
                // Create a hex string out of the data in this blob node
                el.InnerText = BitConverter.ToString(Data);
            }
        }

        #endregion
    }

    #endregion
}
