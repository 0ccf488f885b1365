/*
 * Checks the plugin wiring. The plugin assembly and this test assembly are registered, the handler
 * and special-path caches are rebuilt, and the tests check which handler each value type or path
 * resolves to. Viewer tests open the record form on the sample value and read its private controls
 * by field name. They verify the shown texts and tab state, and that OK writes a changed value
 * name back. Test parallelization is off because the caches and handler lists are static and
 * shared.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Reg_ContentDescriptionRecord;
using Steam.Registry;
using Steam.Registry.ValueHandlers;
using SteamRegEdit;
using Xunit;

[assembly: SpecialValuePaths("Tests.TestPaths.xml")]
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
	/// <summary>
	/// The Contains check keeps each assembly listed once however many tests run; both caches are
	/// rebuilt each time so every test starts from the same state.
	/// </summary>
	static void BuildCaches()
	{
		foreach (Assembly asm in new[] { typeof(ContentDescriptionRecordHandler).Assembly, typeof(PluginTests).Assembly })
			if (!RegistryValue.HandlerAssemblies.Contains(asm.Location))
				RegistryValue.HandlerAssemblies.Add(asm.Location);
		RegistryValue.BuildHandlersCache();
		RegistryValue.BuildSpecialPathsCache();
	}

	static ValuePathHandler PathHandlerOf(RegistryValue value)
	{
		// The first cached path handler that matches both the value's path and its base type, or
		// null if none does.
		return RegistryValue.PathHandlersCache.FirstOrDefault(h => h.Match(value) && h.ValueBaseTypeMatch(value));
	}

	[Fact]
	public void HandlersCacheSortsThePluginsHandlersByBaseType()
	{
		BuildCaches();
		Assert.Contains(RegistryValue.BinaryHandlersCache, t => t.FullName == typeof(ContentDescriptionRecordHandler).FullName);
		Assert.Contains(typeof(BlobHandler), RegistryValue.BinaryHandlersCache);
		Assert.Contains(typeof(DateTimeHandler), RegistryValue.StringHandlersCache);
		Assert.Contains(typeof(IPAddressHandler), RegistryValue.DwordHandlersCache);
		Assert.DoesNotContain(typeof(DwordHandler), RegistryValue.StringHandlersCache);
	}

	[Fact]
	public void SpecialPathsBindTheRecordValueToItsHandler()
	{
		// The sample value is Binary, named ContentDescriptionRecord, and sits under the root key,
		// which must bind it to the record handler.
		BuildCaches();
		RegistryValue record = CdrSample.Value(CdrSample.Record(true));
		ValuePathHandler handler = PathHandlerOf(record);
		Assert.Equal("/TopKey", handler.Key);
		Assert.Equal(typeof(ContentDescriptionRecordHandler).FullName, handler.TypeName);

		// Renaming the value drops the match, so binding depends on the value name and not only on
		// the key.
		record.Name = "Other";
		Assert.Null(PathHandlerOf(record));

		ValueHandlerFormAttribute form = typeof(frmContentDescriptionRecordHandler).GetCustomAttribute<ValueHandlerFormAttribute>();
		Assert.Equal(typeof(ContentDescriptionRecordHandler), form.HandlerType);
	}

	[Fact]
	public void SpecialPathsReadForceBlobEntriesAndWildcards()
	{
		BuildCaches();
		Registry registry = new Registry();
		RegistryKey net = new RegistryKey(registry.RootKey, "Net");
		// Under Net, Raw1 is forced to the generic blob handler and Servers to the IP address and
		// ports handler.
		Assert.Equal(typeof(BlobHandler).FullName, PathHandlerOf(new RegistryValue("Raw1", BaseRegistryValueType.Binary, net)).TypeName);
		Assert.Equal(typeof(IPAddressPortsHandler), PathHandlerOf(new RegistryValue("Servers", BaseRegistryValueType.Binary, net)).Type);
		// The same names elsewhere, or a String value in place of Binary, must find no path
		// handler.
		Assert.Null(PathHandlerOf(new RegistryValue("Raw1", BaseRegistryValueType.Binary, registry.RootKey)));
		Assert.Null(PathHandlerOf(new RegistryValue("Servers", BaseRegistryValueType.String, net)));
	}
}

public class ViewerTests
{
	/// <summary>
	/// Reads a private control field by its exact designer name, so renaming a control breaks these
	/// tests.
	/// </summary>
	static T Control<T>(Form form, string name)
	{
		return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	static frmContentDescriptionRecordHandler Show(RegistryValue value)
	{
		frmContentDescriptionRecordHandler form = new frmContentDescriptionRecordHandler();
		// LoadValue must succeed before the form is shown.
		Assert.True(form.LoadValue(value));
		form.Show();
		return form;
	}

	[Fact]
	public void LoadFillsTheTabsFromTheRecord()
	{
		byte[] record = CdrSample.Record(true);
		using (Form form = Show(CdrSample.Value(record)))
		{
			Assert.Equal("ContentDescriptionRecord", Control<TextBox>(form, "txtValueName").Text);
			// The first entry shown is Alpha Game (10) even though 220 is stored first, so the
			// combo list is not in stored order.
			Assert.Equal("Alpha Game", Control<TextBox>(form, "txtAppName").Text);
			Assert.Equal(2, Control<ComboBox>(form, "cmbApplication").Items.Count);
			Control<ComboBox>(form, "cmbApplication").SelectedIndex = 1;
			Assert.Equal("Beta Tool", Control<TextBox>(form, "txtAppName").Text);
			Assert.Equal("-play", Control<TextBox>(form, "txtAppLaunchCommandLine").Text);
			// Version launch option ids keep stored order 1, 0, each followed by its launch option
			// name.
			Assert.Equal(new object[] { "1 [Safe Mode]", "0 [Play]" }, Control<ListBox>(form, "lstAppVerLaunchOptionIds").Items.Cast<object>());
			Assert.Equal("beta content", Control<TextBox>(form, "txtAppFilesystemMountName").Text);
			Assert.Equal("english", Control<ListView>(form, "lstAppUserDefinedRecords").Items[0].SubItems[1].Text);

			Assert.Equal("Alpha Bundle", Control<TextBox>(form, "txtSubName").Text);
			// Cents are shown as dollars: 1999 → $19.99, 2500 → $25.00, and a 500 discount →
			// $5.00.
			Assert.Equal("$19.99", Control<TextBox>(form, "txtSubCost").Text);
			Assert.Equal("$25.00", Control<TextBox>(form, "txtSubDomesticCost").Text);
			Assert.True(Control<RadioButton>(form, "radSubBillingOnceOnly").Checked);
			Assert.Equal("$5.00", Control<TextBox>(form, "txtSubDiscountAmount").Text);
			// Qualifier subscription 6 is shown with the name Beta Pack, taken from the
			// subscription records.
			Assert.Equal("6 - Beta Pack", Control<TextBox>(form, "txtSubDiscountQualifierSubscription").Text);
			Assert.Equal(new object[] { "10 - Alpha Game", "220 - Beta Tool [APP]" }, Control<ListBox>(form, "lstSubAppIds").Items.Cast<object>());
			Control<ComboBox>(form, "cmbSubscription").SelectedIndex = 1;
			// Beta Pack stores no cost field, and its cost box shows n/a.
			Assert.Equal("n/a", Control<TextBox>(form, "txtSubCost").Text);

			Assert.Equal("3", Control<TextBox>(form, "txtVersionNumber").Text);
			Assert.Equal("01-02-03-04-05-06-07-08", Control<TextBox>(form, "txtLastChangedExistingAppOrSubscriptionTime").Text);
			// The form shows the SHA-1 of the raw record as hex with no hyphens.
			Assert.Equal(BitConverter.ToString(SHA1Of(record)).Replace("-", ""), Control<TextBox>(form, "txtSha1Hash").Text);
		}
	}

	static byte[] SHA1Of(byte[] data)
	{
		return System.Security.Cryptography.SHA1.Create().ComputeHash(data);
	}

	[Fact]
	public void ARecordWithNoSubscriptionsDisablesThatTab()
	{
		using (Form form = Show(CdrSample.Value(CdrSample.Record(false))))
		{
			Assert.False(Control<ComboBox>(form, "cmbSubscription").Enabled);
			Assert.True(Control<ComboBox>(form, "cmbApplication").Enabled);
		}
	}

	[Fact]
	public void OkWritesTheEditedNameToTheValue()
	{
		RegistryValue value = CdrSample.Value(CdrSample.Record(true));
		using (frmContentDescriptionRecordHandler form = Show(value))
		{
			// Answers any modal dialog other than this form with Yes after 200 ms, then stops, so
			// the OK click below does not block the test.
			Timer answer = new Timer { Interval = 200 };
			answer.Tick += (s, e) =>
			{
				foreach (Form open in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToArray())
					if (open != form && open.Modal) { answer.Stop(); open.DialogResult = DialogResult.Yes; }
			};
			answer.Start();
			// Ticking the rename box must enable the name box before it can be edited.
			Control<CheckBox>(form, "chkRenameValue").Checked = true;
			Assert.True(Control<TextBox>(form, "txtValueName").Enabled);

			Control<TextBox>(form, "txtValueName").Text = "RenamedRecord";
			Control<Button>(form, "btnOK").PerformClick();
			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.True(form.Changed);
			// OK closes with DialogResult.OK, sets Changed, and writes the new name onto the
			// registry value itself.
			Assert.Equal("RenamedRecord", value.Name);
		}
	}
}
