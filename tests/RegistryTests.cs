/*
 * Tests that build a small registry in memory, save and reload it, and then check it. Sample()
 * gives every test a fresh tree: a root, A under it, B under A, and one string, one DWORD and one
 * binary value spread across them. The tests cover file and stream round trips, the choice of root
 * key on load, path lookup, editing and removal, XML output, the Windows .reg text export, and
 * wildcard and regex matching of keys and values.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Steam.Blob;
using Steam.Registry;
using Xunit;

public class RegistryTests
{
	internal static Registry Sample()
	{
		Registry registry = new Registry();
		RegistryKey a = new RegistryKey(registry.RootKey, "A");
		RegistryKey b = new RegistryKey(a, "B");
		// The size is 9 because "C:\\Games" is 8 characters plus a zero terminator, as the
		// EditsKeysAndValues test checks.
		new RegistryValue("Name", BaseRegistryValueType.String, a).RawData = "C:\\Games";
		new RegistryValue("Count", BaseRegistryValueType.DWORD, b).RawData = 7u;
		new RegistryValue("Data", BaseRegistryValueType.Binary, registry.RootKey).SetBytes(new byte[] { 1, 2, 0xFF });
		return registry;
	}

	[Fact]
	public void SavedFileLoadsBackWithTheSameKeysAndValues()
	{
		Registry registry = Sample();
		string path = Path.GetTempFileName();
		try
		{
			registry.Save(path);
			Registry loaded = new Registry(path);

			Assert.Equal("TopKey", loaded.RootKey.Name);
			Assert.Equal("C:\\Games", loaded.GetKeyFromPath("TopKey/A").Values["Name"].RawData);
			// Backslashes work as separators, and a leading or trailing separator is ignored.
			Assert.Equal(7u, loaded.GetKeyFromPath("\\TopKey\\A\\B\\").Values["Count"].RawData);
			Assert.Equal(new byte[] { 1, 2, 0xFF }, loaded.RootKey.Values["Data"].GetBytes());
			// Save() with no path returns bytes, so the reloaded registry must write the same
			// bytes as the original.
			Assert.Equal(registry.Save(), loaded.Save());
		}
		finally { File.Delete(path); }
	}

	[Fact]
	public void LoadTakesTheKeyNamedTopKeyElseTheFirstAndRefusesAnEmptyBlob()
	{
		Registry other = new Registry();
		other.RootKey.Name = "Other";
		Blob blob = other.Serialize();
		// There is no key named TopKey, so the first and only key becomes the root.
		Assert.Equal("Other", new Registry(new MemoryStream(blob.Serialize())).RootKey.Name);

		blob.Add(Sample().RootKey.Serialize());
		Registry loaded = new Registry(new MemoryStream(blob.Serialize()));
		Assert.Equal("TopKey", loaded.RootKey.Name);
		Assert.NotNull(loaded.GetKeyFromPath("TopKey/A/B"));

		// Assert.Throws matches the exact type, so an empty blob raises a plain Exception.
		Assert.Throws<Exception>(() => new Registry(new MemoryStream(new Blob().Serialize())));
	}

	[Fact]
	public void GetKeyFromPathGivesNullForAMissingSegmentOrAnotherRoot()
	{
		Registry registry = Sample();
		Assert.Null(registry.GetKeyFromPath("TopKey/A/C"));
		// Key lookup is case sensitive: "a" does not find A.
		Assert.Null(registry.GetKeyFromPath("TopKey/a"));
		Assert.Null(registry.GetKeyFromPath("Other/A"));
	}

	[Fact]
	public void EditsKeysAndValues()
	{
		Registry registry = Sample();
		RegistryKey a = registry.GetKeyFromPath("TopKey/A");
		RegistryValue name = a.Values["Name"];

		a.Name = "Renamed";
		name.Name = "Path";
		Assert.Equal("/TopKey/Renamed/Path", name.FullPath);
		// The 8 characters plus the zero terminator give 9; byte 8 is the terminator.
		Assert.Equal(9, name.GetSize());
		Assert.Equal(0, name.GetBytes()[8]);
		// Reading stops at the zero byte, so the 0x58 after it is dropped and RawData is "D:".
		name.SetBytes(new byte[] { 0x44, 0x3A, 0, 0x58 });
		Assert.Equal("D:", name.RawData);

		Assert.Throws<InvalidDataException>(() => name.RawData = 5u);
		// Setting two bytes on a DWORD value is rejected with ArgumentException.
		Assert.Throws<ArgumentException>(() => registry.GetKeyFromPath("TopKey/Renamed/B").Values["Count"].SetBytes(new byte[2]));
		Assert.Throws<InvalidOperationException>(() => registry.RootKey.Remove());

		name.Remove();
		registry.GetKeyFromPath("TopKey/Renamed/B").Remove();
		Registry loaded = new Registry(new MemoryStream(registry.Save()));
		// The Values indexer gives null for a name that is not there; it does not throw.
		Assert.Null(loaded.GetKeyFromPath("TopKey/Renamed").Values["Path"]);
		Assert.Null(loaded.GetKeyFromPath("TopKey/Renamed/B"));
	}

	[Fact]
	public void WritesXmlWithSizesAndHandlers()
	{
		XmlDocument doc = new XmlDocument();
		Sample().ToXml(doc, null);

		XmlElement value = (XmlElement)doc.SelectSingleNode("/registry/key[@name='TopKey']/key[@name='A']/value[@name='Name']");
		Assert.Equal("9", value.GetAttribute("size"));
		Assert.Equal("Steam.Registry.ValueHandlers.StringHandler", value.GetAttribute("type"));
		Assert.Equal("C:\\Games", value.InnerText);
		Assert.Equal("01-02-FF", doc.SelectSingleNode("/registry/key/value[@name='Data']").InnerText);

		Blob values = new Blob();
		values.Add(new BlobNode { Key = Encoding.ASCII.GetBytes("Empty"), Data = new byte[0] });
		Blob file = new Blob();
		// Builds a file by hand: a TopKey node whose child node, keyed by the bytes of 2u, holds
		// the value nodes.
		file.Add(new BlobNode { Key = Encoding.ASCII.GetBytes("TopKey"), Child = new Blob { new BlobNode { Key = BitConverter.GetBytes(2u), Child = values } } });
		doc = new XmlDocument();
		new Registry(new MemoryStream(file.Serialize())).ToXml(doc, null);
		value = (XmlElement)doc.SelectSingleNode("/registry/key/value[@name='Empty']");
		// A value with empty data reports size 0 and falls back to BinaryHandler.
		Assert.Equal("0", value.GetAttribute("size"));
		Assert.Equal("Steam.Registry.ValueHandlers.BinaryHandler", value.GetAttribute("type"));
	}

	[Fact]
	public void ExportsTheWindowsRegistryFormat()
	{
		StringWriter writer = new StringWriter();
		WindowsRegistryExport.ExportRegistry(writer, Sample());
		string nl = Environment.NewLine;
		// Each key's values come before its subkeys. Backslashes in strings are doubled, a DWORD
		// is 8 hex digits, binary is lowercase comma-separated hex, and sections are split by one
		// blank line.
		Assert.Equal("[TopKey]" + nl + "\"Data\"=hex:01,02,ff" + nl + nl + "[TopKey\\A]" + nl + "\"Name\"=\"C:\\\\Games\"" + nl + nl + "[TopKey\\A\\B]" + nl + "\"Count\"=dword:00000007" + nl, writer.ToString());

		Registry registry = new Registry();
		new RegistryValue("Quote", BaseRegistryValueType.String, registry.RootKey).RawData = "say \"hi\"";
		Assert.Equal("\"Quote\"=\"say \\\"hi\\\"\"", WindowsRegistryExport.ExportValue(registry.RootKey.Values["Quote"]));
		new RegistryValue("Long", BaseRegistryValueType.Binary, registry.RootKey).RawData = new byte[40];
		string[] lines = WindowsRegistryExport.ExportValue(registry.RootKey.Values["Long"]).Split(new[] { nl }, StringSplitOptions.None);
		Assert.Equal(2, lines.Length);
		Assert.EndsWith(",\\", lines[0]);
		// 40 bytes do not fit on one line. The first line ends with ",\" and the next is indented
		// by two spaces.
		Assert.StartsWith("  00,", lines[1]);
		Assert.EndsWith(",00", lines[1]);
	}

	[Fact]
	public void MatchesKeyAndValuePatterns()
	{
		Registry registry = Sample();
		RegistryKey b = registry.GetKeyFromPath("TopKey/A/B");
		RegistryValue count = b.Values["Count"];

		// Backslashes become '/', the empty and trailing segments are dropped, and * becomes
		// [^/]*. With both flags false, only the start is anchored.
		Assert.Equal("^/TopKey/[^/]*", RegistryKey.KeyPatternToRegex("\\TopKey\\\\*\\", false, false));
		Assert.True(b.MatchKey("TopKey/?/B"));
		Assert.True(b.MatchKey("/TopKey/*/*/"));
		// A wildcard does not cross '/', and the whole key path must match, so "TopKey/A" fails
		// for B.
		Assert.False(b.MatchKey("TopKey/*"));
		Assert.False(b.MatchKey("TopKey/A"));
		// The regex form runs unanchored against the full path.
		Assert.True(b.MatchKeyRegex("A/B$"));

		Assert.True(count.MatchValue("TopKey/A/Co*t"));
		// A pattern with no path matches the value name alone. The whole name must match, and case
		// matters.
		Assert.True(count.MatchValue("C?unt"));
		Assert.False(count.MatchValue("Coun"));
		Assert.False(count.MatchValue("count"));
		Assert.True(count.MatchValueRegex("^Co"));
	}
}
