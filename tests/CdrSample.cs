/*
 * Helpers that assemble content description record blobs from int-keyed nodes, plus a registry
 * value to carry them, so the parser, handler and viewer tests share one known record.
 */
using System;
using System.Text;
using Steam.Blob;
using Steam.Registry;

/// <summary>
/// Builds Content Description Record blobs and the registry values that hold them.
/// </summary>
static class CdrSample
{
	public static BlobNode Node(int key, byte[] data)
	{
		// A leaf: the int key becomes 4 bytes in the machine's byte order and data is stored as
		// given.
		return new BlobNode { Key = BitConverter.GetBytes(key), Data = data };
	}

	/// <summary>
	/// A container: the children go into a new blob in argument order, and that order is the parse
	/// order.
	/// </summary>
	public static BlobNode Node(int key, params BlobNode[] children)
	{
		Blob blob = new Blob();
		foreach (BlobNode child in children)
			blob.Add(child);
		return new BlobNode { Key = BitConverter.GetBytes(key), Child = blob };
	}

	/// <summary>
	/// Text fields are stored NUL-terminated, e.g. "beta" becomes 5 bytes.
	/// </summary>
	static byte[] Str(string s) { return Encoding.ASCII.GetBytes(s + "\0"); }
	static byte[] Int(int i) { return BitConverter.GetBytes(i); }
	static readonly byte[] True = { 1 };

	public static byte[] Record(bool withSubscriptions)
	{
		Blob cdr = new Blob();
		// Node 0 holds the version as a 2-byte value that the tests expect to read back as 3.
		cdr.Add(Node(0, BitConverter.GetBytes((ushort)3)));
		// Applications are stored as 220 then 10 so the tests can tell stored order from sorted
		// order.
		cdr.Add(Node(1,
			Node(220, Node(1, Int(220)), Node(2, Str("Beta Tool")), Node(3, Str("beta")), Node(4, Int(5)),
				Node(6, Node(0, Node(1, Str("Play")), Node(2, Str("-play")), Node(4, True)), Node(1, Node(1, Str("Safe Mode")))),
				Node(10, Node(7, Node(1, Str("Release")), Node(2, Int(7)), Node(4, Node(1, new byte[0]), Node(0, new byte[0])), Node(7, True))),
				Node(11, Int(7)), Node(12, Node(0, Node(1, Int(221)), Node(2, Str("beta content")), Node(3, True))),
				Node(14, new BlobNode { Key = Encoding.ASCII.GetBytes("language"), Data = Str("english") }), Node(19, True)),
			Node(10, Node(1, Int(10)), Node(2, Str("Alpha Game")), Node(9, True))));
		// Without subscriptions, node 2 is left out entirely, which the viewer test uses to
		// disable that tab.
		if (withSubscriptions)
			cdr.Add(Node(2,
				Node(5, Node(1, Int(5)), Node(2, Str("Alpha Bundle")), Node(3, BitConverter.GetBytes((short)1)), Node(4, Int(1999)),
					Node(6, Node(220, new byte[0]), Node(10, new byte[0])),
					Node(10, Node(0, Node(1, Str("Loyalty")), Node(2, Int(500)), Node(3, Node(0, Node(1, Str("Owns Beta")), Node(2, Int(6)))))),
					Node(12, True), Node(13, Int(2500))),
				Node(6, Node(2, Str("Beta Pack")), Node(3, BitConverter.GetBytes((short)0)))));
		// These 8 bytes come back unchanged as LastChangedExistingAppOrSubscriptionTime.
		cdr.Add(Node(3, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
		return cdr.Serialize();
	}

	/// <summary>
	/// A Binary value named ContentDescriptionRecord under the root TopKey of a new registry.
	/// </summary>
	public static RegistryValue Value(byte[] record)
	{
		// RawData is set after construction, and it is those bytes that the handler reads and
		// hashes.
		RegistryValue value = new RegistryValue("ContentDescriptionRecord", BaseRegistryValueType.Binary, new Registry().RootKey);
		value.RawData = record;
		return value;
	}
}
