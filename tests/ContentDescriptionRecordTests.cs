/*
 * Checks that ContentDescriptionRecordHandler and the record classes turn the sample blob into
 * applications, subscriptions and their nested records with every asserted field. It also covers
 * sorting by AppId, null for bytes that are no record, and dropping records that fail to parse.
 * Further cases cover Save being refused, the hash of the raw bytes, and the messages each record
 * constructor throws for null, leaf and empty nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Reg_ContentDescriptionRecord;
using Steam.Blob;
using Steam.Registry;
using Xunit;

public class ContentDescriptionRecordTests
{
	[Fact]
	public void ReadParsesApplicationsAndSubscriptions()
	{
		ContentDescriptionRecord cdr = new ContentDescriptionRecordHandler(CdrSample.Value(CdrSample.Record(true))).Read();

		Assert.Equal(3, cdr.VersionNumber);
		Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, cdr.LastChangedExistingAppOrSubscriptionTime);

		Application beta = cdr.ApplicationRecords[0];
		// Records keep their stored order (220 before 10); nothing sorts them on read.
		Assert.Equal(new[] { 220, 10 }, cdr.ApplicationRecords.Select(a => a.AppId));
		Assert.Equal("[220] Beta Tool", beta.ToString());
		Assert.Equal("beta", beta.InstallDirName);
		Assert.Equal(5, beta.MinCacheFileSizeMB);
		Assert.Equal(7, beta.CurrentVersionId);
		Assert.True(beta.UseFilesystemDvr);
		// Beta Tool stores no field 9, so the flag keeps its default false.
		Assert.False(beta.IsBandwidthGreedy);
		Assert.Equal(new[] { "[0] Play", "[1] Safe Mode" }, beta.LaunchOptions.Select(o => o.ToString()));
		Assert.Equal("-play", beta.LaunchOptions[0].CommandLine);
		Assert.True(beta.LaunchOptions[0].NoDesktopShortcut);
		AppVersionRecord version = beta.VersionRecords.Single();
		Assert.Equal("[7] Release", version.ToString());
		// Launch option ids come back as uints in stored order, 1 then 0, taken from the entry
		// keys.
		Assert.Equal(new uint[] { 1, 0 }, version.LaunchOptionIdRecords);
		Assert.True(version.IsRebased);
		AppFilesystemRecord filesystem = beta.FilesystemRecords.Single();
		Assert.Equal(221, filesystem.AppId);
		Assert.Equal("beta content", filesystem.MountName);
		Assert.True(filesystem.IsOptional);
		Assert.Equal(new KeyValuePair<string, string>("language", "english"), beta.UserDefinedRecords.Single());
		Assert.True(cdr.ApplicationRecords[1].IsBandwidthGreedy);
		// Alpha Game has no field 6, so LaunchOptions is the empty array and not null.
		Assert.Empty(cdr.ApplicationRecords[1].LaunchOptions);

		Subscription bundle = cdr.SubscriptionRecords[0];
		Assert.Equal("[5] Alpha Bundle", bundle.ToString());
		// The 2-byte value 1 maps to BillOnceOnly; Beta Pack's 0 maps to NoCost.
		Assert.Equal(SubBillingType.BillOnceOnly, bundle.BillingType);
		Assert.Equal(1999, bundle.CostInCents);
		Assert.Equal(2500, bundle.DomesticCostInCents);
		Assert.True(bundle.RequiresShippingAddress);
		Assert.Equal(new[] { 220, 10 }, bundle.AppIds);
		SubDiscount discount = bundle.Discounts.Single();
		Assert.Equal("[0] Loyalty", discount.ToString());
		Assert.Equal(500, discount.DiscountInCents);
		Assert.Equal(6, discount.DiscountQualifiers.Single().SubscriptionId);
		Assert.Equal("Owns Beta", discount.DiscountQualifiers.Single().Name);
		Assert.Equal(SubBillingType.NoCost, cdr.SubscriptionRecords[1].BillingType);
		Assert.Empty(cdr.SubscriptionRecords[1].Discounts);
	}

	[Fact]
	public void ApplicationsSortByAppId()
	{
		Application[] apps = new ContentDescriptionRecordHandler(CdrSample.Value(CdrSample.Record(false))).Read().ApplicationRecords;
		// Array.Sort uses Application.CompareTo, so 10 comes before 220.
		Array.Sort<Application>(apps);
		Assert.Equal(new[] { 10, 220 }, apps.Select(a => a.AppId));
	}

	[Fact]
	public void ReadGivesNullForBytesThatAreNoRecord()
	{
		// Three stray bytes and a blob with no nodes must both give null from Read rather than an
		// exception.
		Assert.Null(new ContentDescriptionRecordHandler(CdrSample.Value(new byte[] { 1, 2, 3 })).Read());
		Assert.Null(new ContentDescriptionRecordHandler(CdrSample.Value(new Blob().Serialize())).Read());
	}

	[Fact]
	public void RecordsThatFailToParseAreLeftOut()
	{
		Blob blob = new Blob();
		// Application 10 is a leaf and is refused by the Application constructor, while
		// application 20 is a container holding only a name; the subscription node 2 is a leaf, so
		// no subscription survives.
		blob.Add(CdrSample.Node(1, CdrSample.Node(10, new byte[] { 1 }), CdrSample.Node(20, CdrSample.Node(2, new byte[] { 0x41, 0 }))));
		blob.Add(CdrSample.Node(2, new byte[] { 1, 2, 3, 4 }));
		ContentDescriptionRecord cdr = new ContentDescriptionRecord(blob);

		Assert.Equal("A", cdr.ApplicationRecords.Single().Name);
		Assert.Empty(cdr.SubscriptionRecords);
	}

	[Fact]
	public void SaveIsNotSupportedAndTheHashCoversTheRawBytes()
	{
		byte[] record = CdrSample.Record(true);
		ContentDescriptionRecordHandler handler = new ContentDescriptionRecordHandler(CdrSample.Value(record));

		// The handler reads only: Save throws, and the hash must equal SHA-1 over the unchanged
		// raw bytes.
		Assert.Throws<NotSupportedException>(() => handler.Save(handler.Read()));
		Assert.Equal(SHA1.Create().ComputeHash(record), handler.GetSHA1Hash());
	}

	public static IEnumerable<object[]> Records()
	{
		// Each row gives a record factory, the expected start of the leaf-node message, and the
		// exact empty-container message, copied as they stand from the resources.
		yield return new object[] { (Func<BlobNode, object>)(n => new Application(n)), "{0} is null", "E_Application_NoEmbeddedBlobs1, 0, 1 - noBlobChildren1" };
		yield return new object[] { (Func<BlobNode, object>)(n => new AppLaunchOptionRecord(n)), "node is null", "E_AppLaunchOption_NoEmbeddedBlobs1, 0, 1 - noBlobChildren1" };
		yield return new object[] { (Func<BlobNode, object>)(n => new AppVersionRecord(n)), "{0} is null", "E_AppVersion_NoEmbeddedBlobs1, 0, 1 - noBlobChildren1" };
		yield return new object[] { (Func<BlobNode, object>)(n => new AppFilesystemRecord(n)), "{0} is null", "E_AppFilesystem_NoEmbeddedBlobs1, 0, 1 - noBlobChildren1 - AppFilesystemRecord // general info about filesystem" };
		yield return new object[] { (Func<BlobNode, object>)(n => new Subscription(n)), "{0} is null", "E_Subscription_NoEmbeddedBlobs1, 134, 1 - noBlobChildren1" };
		yield return new object[] { (Func<BlobNode, object>)(n => new SubDiscount(n)), "{0} is null", "No children" };
	}

	[Theory]
	[MemberData(nameof(Records))]
	public void RecordsRefuseNodesWithoutFields(Func<BlobNode, object> parse, string noContainer, string noChildren)
	{
		Assert.Throws<ArgumentNullException>(() => parse(null));
		// StartsWith is used because ArgumentException appends the parameter name to its message.
		Assert.StartsWith(noContainer, Assert.Throws<ArgumentException>(() => parse(CdrSample.Node(1, new byte[] { 1 }))).Message);
		// Assert.Throws matches the exact type, so this requires a plain Exception and not a
		// subclass.
		Assert.Equal(noChildren, Assert.Throws<Exception>(() => parse(CdrSample.Node(1))).Message);
	}

	[Fact]
	public void EmptyRecordMessageComesFromTheResources()
	{
		// An empty Blob passed to ContentDescriptionRecord throws with the resource text still
		// holding its format placeholders.
		Assert.StartsWith("ContentDescriptionRecord appinfo\\{0}[{1}] has no child blobs.", Assert.Throws<Exception>(() => new ContentDescriptionRecord(new Blob())).Message);
	}
}
