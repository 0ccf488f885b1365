/*
 * Tests for the typed handlers that read and write a RegistryValue's raw data as richer types.
 * Each test makes a value under a fresh registry root, sets HandlerType, and casts the Handler
 * built from it. The tests cover the string-, DWORD- and binary-based handlers, how they
 * round-trip and display, and the refusal of any handler whose base type does not match the
 * value's.
 */
using System;
using System.Net;
using Steam.Blob;
using Steam.Registry;
using Steam.Registry.ValueHandlers;
using Xunit;

public class ValueHandlerTests
{
	/// <summary>
	/// Setting HandlerType is what makes the Handler property return an instance of that type for
	/// this value.
	/// </summary>
	static RegistryValue Value(BaseRegistryValueType type, Type handler)
	{
		RegistryValue value = new RegistryValue("V", type, new Registry().RootKey);
		value.HandlerType = handler;
		return value;
	}

	static T Handler<T>(BaseRegistryValueType type)
	{
		return (T)Value(type, typeof(T)).Handler;
	}

	[Fact]
	public void StringHandlersReadSaveAndShow()
	{
		// PathHandler can be held as a StringHandler, and ToString shows the raw string.
		StringHandler path = Handler<PathHandler>(BaseRegistryValueType.String);
		path.Save("C:\\Games");
		Assert.Equal("C:\\Games", path.Read());
		Assert.Equal("C:\\Games", path.ToString());

		DateTimeHandler date = Handler<DateTimeHandler>(BaseRegistryValueType.String);
		date.Save(new DateTime(2008, 2, 1, 15, 33, 2, DateTimeKind.Utc));
		// Saving a UTC time and reading it back gives the same clock time.
		Assert.Equal(new DateTime(2008, 2, 1, 15, 33, 2), date.Read());

		HexStringHandler hex = Handler<HexStringHandler>(BaseRegistryValueType.String);
		hex.Save(new byte[] { 0x0A, 0xFF });
		Assert.Equal(new byte[] { 0x0A, 0xFF }, hex.Read());
		// Bytes are stored as a string and shown as uppercase hex joined by hyphens.
		Assert.Equal("0A-FF", hex.ToString());

		StringIntegerHandler integer = Handler<StringIntegerHandler>(BaseRegistryValueType.String);
		integer.Save(42);
		// Saving the int 42 reads back as the uint 42u.
		Assert.Equal(42u, integer.Read());
	}

	[Fact]
	public void DateTimeTakesAwayTheTimeZoneOffset()
	{
		RegistryValue value = Value(BaseRegistryValueType.String, typeof(DateTimeHandler));
		DateTimeHandler date = (DateTimeHandler)value.Handler;

		value.RawData = "2008-02-01T15:33:02Z";
		Assert.Equal(new DateTime(2008, 2, 1, 15, 33, 2), date.Read());
		Assert.Equal(DateTimeKind.Utc, date.Read().Kind);
		date.Save(date.Read());
		Assert.Equal("2008-02-01T15:33:02Z", value.RawData);
		value.RawData = "2008-02-01T15:33:02+02:00";
		// The offset is taken away to give UTC: 15:33 at +02:00 reads as 13:33, and saving writes
		// it back with a "Z" suffix.
		Assert.Equal(new DateTime(2008, 2, 1, 13, 33, 2), date.Read());
		Assert.Equal(DateTimeKind.Utc, date.Read().Kind);
		date.Save(date.Read());
		Assert.Equal("2008-02-01T13:33:02Z", value.RawData);
		value.RawData = "2008-02-01T15:33:02-05:30";
		// A negative offset adds time: 15:33 plus 5:30 is 21:03.
		Assert.Equal(new DateTime(2008, 2, 1, 21, 3, 2), date.Read());
		value.RawData = "2008-02-01";
		// A date alone reads as midnight, and a time without seconds is also accepted.
		Assert.Equal(new DateTime(2008, 2, 1), date.Read());
		value.RawData = "2008-02-01T15:33+02:00";
		Assert.Equal(new DateTime(2008, 2, 1, 13, 33, 0), date.Read());
		value.RawData = "not a date";
		// Text that cannot be parsed reads as DateTime.MinValue; it does not throw.
		Assert.Equal(DateTime.MinValue, date.Read());
	}

	[Fact]
	public void DwordHandlersReadSaveAndShow()
	{
		DwordHandler dword = Handler<DwordHandler>(BaseRegistryValueType.DWORD);
		dword.Save(255);
		// ToString takes a numeric format string, so 255 with "x" gives "ff".
		Assert.Equal("ff", dword.ToString("x"));

		RegistryValue flag = Value(BaseRegistryValueType.DWORD, typeof(BooleanHandler));
		flag.RawData = 5u;
		// Any nonzero DWORD reads as true, while saving true writes exactly 1.
		Assert.True(((BooleanHandler)flag.Handler).Read());
		((BooleanHandler)flag.Handler).Save(true);
		Assert.Equal(1u, flag.RawData);

		IPAddressHandler address = Handler<IPAddressHandler>(BaseRegistryValueType.DWORD);
		address.Save(IPAddress.Parse("127.0.0.2"));
		Assert.Equal("127.0.0.2", address.ToString());
		// Only an IPv4 address fits in a DWORD; an IPv6 address raises a plain Exception.
		Assert.Throws<Exception>(() => address.Save(IPAddress.IPv6Loopback));
	}

	[Fact]
	public void BinaryHandlersReadSaveAndShow()
	{
		RegistryValue binary = Value(BaseRegistryValueType.Binary, typeof(BinaryHandler));
		((BinaryHandler)binary.Handler).Save(new byte[] { 1, 0xAB });
		Assert.Equal("01-AB", binary.Handler.ToString());

		BlobHandler blob = Handler<BlobHandler>(BaseRegistryValueType.Binary);
		Blob saved = new Blob();
		saved.Add(new BlobNode { Key = new byte[] { 1, 0, 0, 0 }, Data = new byte[] { 9 } });
		blob.Save(saved);
		// The saved blob reads back node for node.
		Assert.Equal(new byte[] { 9 }, blob.Read()[0].Data);

		DwordArrayHandler dwords = Handler<DwordArrayHandler>(BaseRegistryValueType.Binary);
		dwords.Save(new uint[] { 1, 2, 3 });
		Assert.Equal("1, 2, 3", dwords.ToString());

		ChecksumHandler checksum = Handler<ChecksumHandler>(BaseRegistryValueType.Binary);
		checksum.Save(new FileChecksum { Length = 10, Checksum = 0xBEEF });
		// The checksum is shown as 8-digit uppercase hex after the decimal length.
		Assert.Equal("Length: 10, Checksum: 0x0000BEEF", checksum.ToString());

		IPAddressPortsHandler ports = Handler<IPAddressPortsHandler>(BaseRegistryValueType.Binary);
		ports.Save(new[] { new IPEndPoint(IPAddress.Parse("127.0.0.1"), 27030), new IPEndPoint(IPAddress.Parse("127.0.0.3"), 80) });
		// Each endpoint is shown as address:port, joined by ", ".
		Assert.Equal("127.0.0.1:27030, 127.0.0.3:80", ports.ToString());

		MountPathsHandler mounts = Handler<MountPathsHandler>(BaseRegistryValueType.Binary);
		mounts.Save(new[] { "C:\\Games", "", "D:" });
		// An empty string in the middle is kept as its own entry.
		Assert.Equal(new[] { "C:\\Games", "", "D:" }, mounts.Read());

		QwordHandler qword = Handler<QwordHandler>(BaseRegistryValueType.Binary);
		qword.Save(0x100000000UL);
		// The value is above 32 bits, so it checks that all 64 bits are kept: 0x100000000 shows as
		// 4294967296.
		Assert.Equal("4294967296", qword.ToString());
	}

	[Fact]
	public void HandlersOfAnotherBaseTypeAreRefused()
	{
		RegistryValue value = Value(BaseRegistryValueType.String, typeof(StringHandler));
		Assert.Equal(typeof(StringHandler), value.BaseHandler.GetType());
		// The handler's base type must match the value's base type, whether set through
		// HandlerType, built with either form of CreateHandler, or constructed directly. A type
		// that is not a handler is also refused.
		Assert.Throws<InvalidOperationException>(() => value.HandlerType = typeof(DwordHandler));
		Assert.Throws<InvalidOperationException>(() => RegistryValue.CreateHandler(typeof(string), value));
		Assert.Throws<InvalidOperationException>(() => RegistryValue.CreateHandler<BinaryHandler>(value));
		Assert.Throws<InvalidOperationException>(() => new DwordHandler(value));
	}
}
