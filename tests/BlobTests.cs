/*
 * Tests the blob reader and writer. A two-level blob is built in memory and read back from bytes,
 * from a stream and from a file. The tests check that serialization reproduces the input byte for
 * byte, including padding and keyless nodes, that a bad header is refused, and that the XML export
 * carries sizes and hex data.
 */
using System.IO;
using System.Text;
using System.Xml;
using Steam.Blob;
using Xunit;

public class BlobTests
{
	/// <summary>
	/// Outer blob: a "branch" node holding a child blob with one 11-byte "leaf", then a
	/// one-byte-key node with data 0xAB.
	/// </summary>
	static Blob Nested()
	{
		Blob inner = new Blob();
		inner.Add(new BlobNode { Key = Encoding.ASCII.GetBytes("leaf"), Data = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 } });
		Blob outer = new Blob();
		outer.Add(new BlobNode { Key = Encoding.ASCII.GetBytes("branch"), Child = inner });
		outer.Add(new BlobNode { Key = new byte[] { 7 }, Data = new byte[] { 0xAB } });
		return outer;
	}

	[Fact]
	public void ReadsBytesStreamsAndFilesAndWritesThemBack()
	{
		byte[] bytes = Nested().Serialize();
		string path = Path.GetTempFileName();
		File.WriteAllBytes(path, bytes);
		try
		{
			// All three constructors must give the same tree and serialize back to the exact input
			// bytes.
			foreach (Blob blob in new[] { new Blob(bytes), new Blob(new MemoryStream(bytes)), new Blob(path) })
			{
				Assert.Equal(2, blob.Count);
				Assert.Equal("leaf", Encoding.ASCII.GetString(blob[0].Child[0].Key));
				Assert.Equal(new byte[] { 0xAB }, blob[1].Data);
				Assert.Equal(bytes, blob.Serialize());
			}
			// With false the nested blob stays unparsed: Child is null and Data holds the inner
			// blob's serialized bytes.
			Blob flat = new Blob(bytes, false);
			Assert.Null(flat[0].Child);
			Assert.Equal(Nested()[0].Child.Serialize(), flat[0].Data);

			// A node with no key must round-trip as an empty key, not as null.
			Blob keyless = new Blob();
			keyless.Add(new BlobNode { Data = new byte[] { 9 } });
			Blob read = new Blob(keyless.Serialize());
			Assert.Empty(read[0].Key);
			Assert.Equal(new byte[] { 9 }, read[0].Data);
		}
		finally { File.Delete(path); }
	}

	[Fact]
	public void PaddedNestedBlobWritesBackTheSameBytes()
	{
		// Hand-built bytes with padding in the nested blob; Padding must report 2, and Serialize
		// must keep the padding so the output matches exactly.
		byte[] bytes = {
			0x01, 0x50, 45, 0, 0, 0, 0, 0, 0, 0,
			1, 0, 20, 0, 0, 0, (byte)'a',
			0x01, 0x50, 18, 0, 0, 0, 2, 0, 0, 0, 1, 0, 1, 0, 0, 0, (byte)'c', 0x2A, 0, 0,
			1, 0, 1, 0, 0, 0, (byte)'b', 7 };
		Blob blob = new Blob(bytes);
		Assert.Equal(2u, blob[0].Child.Padding);
		Assert.Equal(bytes, blob.Serialize());
	}

	[Fact]
	public void WrongMagicThrows()
	{
		Assert.Throws<BlobMagicInvalidException>(() => new Blob(new byte[] { 0x02, 0x50, 10, 0, 0, 0, 0, 0, 0, 0 }));
	}

	[Fact]
	public void WritesXmlWithSizesAndHexData()
	{
		XmlDocument doc = new XmlDocument();
		Nested().ToXml(doc, null);

		XmlElement blob = doc.DocumentElement;
		Assert.Equal("blob", blob.Name);
		Assert.Equal(Nested().Serialize().Length.ToString(), blob.GetAttribute("size"));
		XmlElement leaf = (XmlElement)blob.SelectSingleNode("blobnode/blob/blobnode");
		// The descriptor is the key bytes as hyphenated hex ("leaf" → 6C-65-61-66), and datasize
		// is the 11-byte data length; blobnode[2] is 1-based XPath.
		Assert.Equal("6C-65-61-66", leaf.GetAttribute("descriptor"));
		Assert.Equal("11", leaf.GetAttribute("datasize"));
		Assert.Equal("AB", blob.SelectSingleNode("blobnode[2]").InnerText);
	}
}
