/*
 * Shows a content description record from a registry value as read-only detail fields, and lets
 * the user rename that value. LoadValue must run before the form's Load event, because Load reads
 * the parsed record and the handler that LoadValue stores. Load fills the miscellaneous fields and
 * the application and subscription selectors. Selecting an item raises a cascade of
 * SelectedIndexChanged handlers: an application fills its launch option, version and filesystem
 * combos, and a subscription fills its discounts, whose qualifiers follow. The recursive
 * ClearStuff, DisableStuff and EnableStuff helpers, through the Set*Enabled wrappers, blank and
 * grey out any section that has no items or fails to fill.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Steam.Registry;
using System.Globalization;
using System.Diagnostics;
using SteamRegEdit;

namespace Reg_ContentDescriptionRecord
{
    [ValueHandlerForm(typeof(ContentDescriptionRecordHandler), "Content Description Record Viewer")]
    public sealed partial class frmContentDescriptionRecordHandler : Form, IFormHandler
    {
        /// <summary>
        /// The registry value being viewed; its Name is restored on rename cancel and overwritten
        /// on OK.
        /// </summary>
        private RegistryValue m_Value;

        /// <summary>
        /// Handler bound to m_Value, used to parse the record and to compute the hash shown on the
        /// miscellaneous tab.
        /// </summary>
        private ContentDescriptionRecordHandler m_CdrHandler = null;
        /// <summary>
        /// Set only by btnOK_Click when the name really differs, and exposed through Changed.
        /// </summary>
        private bool m_Changed = false;

        /// <summary>
        /// Parsed record produced by LoadValue; every fill handler and lookup reads it, so it must
        /// be set before Load runs.
        /// </summary>
        private ContentDescriptionRecord m_CDR;
        /// <summary>
        /// LCID 1033 is en-US, so the "c" format turns cents divided by 100 into dollar strings
        /// such as "$19.99" whatever the user's locale.
        /// </summary>
        private CultureInfo m_Culture = new CultureInfo(1033);

        public frmContentDescriptionRecordHandler()
        {
            InitializeComponent();
        }

        #region IFormHandler Members

        /// <summary>
        /// Stores the value, creates its handler and parses the record before the form is shown, so
        /// any exception from CreateHandler or Read propagates out of this call rather than out of
        /// Load. It returns true whenever it completes; there is no false path.
        /// </summary>
        public bool LoadValue(RegistryValue value)
        {
            m_Value = value;
            m_CdrHandler = RegistryValue.CreateHandler<ContentDescriptionRecordHandler>(value);

            txtValueName.Text = m_Value.Name;

            m_CDR = m_CdrHandler.Read();

            return true;
        }

        public bool Changed
        {
            get { return m_Changed; }
        }

        #endregion

        private void chkRenameValue_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRenameValue.Checked)
            {
                // The prompt offers Yes, No and Cancel, but only Yes unlocks the name box.
                var msgResult = MessageBox.Show(@"If you rename this value to anything other than ""ContentDescriptionRecord"", then this viewer will not show up again until the value is properly named. Are you sure you want to edit the name of this value?", "Content Description Record Renaming", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                if (msgResult == DialogResult.Yes)
                {
                    txtValueName.Enabled = true;
                }
                else
                {
                    // Unchecking here re-enters this handler through the else branch, which
                    // disables the box and restores the original name.
                    chkRenameValue.Checked = false;
                }
            }
            else
            {
                txtValueName.Enabled = false;
                // Throws away any text typed while renaming was on, so OK then sees no difference.
                txtValueName.Text = m_Value.Name;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A rename counts only when the box is enabled and its text differs from the current
            // name; otherwise m_Changed stays false but the dialog still closes with OK.
            if (txtValueName.Enabled && m_Value.Name != txtValueName.Text)
            {
                m_Changed = true;
                m_Value.Name = txtValueName.Text;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void frmContentDescriptionRecordHandler_Load(object sender, EventArgs e)
        {
            // Field formats: the timestamp bytes show as dash-separated hex, or "(null)" when
            // absent; the hash has its dashes stripped to one hex run.
            txtVersionNumber.Text = m_CDR.VersionNumber.ToString();
            txtLastChangedExistingAppOrSubscriptionTime.Text = m_CDR.LastChangedExistingAppOrSubscriptionTime != null ? BitConverter.ToString(m_CDR.LastChangedExistingAppOrSubscriptionTime) : "(null)";

            txtSha1Hash.Text = BitConverter.ToString(m_CdrHandler.GetSHA1Hash()).Replace("-", "");

            Application[] appRecords = m_CDR.ApplicationRecords;
            // Sorts with the default comparer for Application, so the selector lists applications
            // in that order rather than record order.
            Array.Sort<Application>(appRecords);
            cmbApplication.Items.Clear();
            foreach (Application app in appRecords)
                cmbApplication.Items.Add(app);

            // Setting SelectedIndex to 0 raises cmbApplication_SelectedIndexChanged at once, which
            // fills the tab; with no applications, every control on the tab is disabled, the
            // selector included.
            if (cmbApplication.Items.Count > 0)
                cmbApplication.SelectedIndex = 0;
            else
                DisableStuff(tabApplications.Controls);

            // Subscriptions are not sorted and appear in record order; the same
            // select-first-or-disable rule follows.
            Subscription[] subRecords = m_CDR.SubscriptionRecords;
            cmbSubscription.Items.Clear();
            foreach (Subscription sub in subRecords)
                cmbSubscription.Items.Add(sub);

            if (cmbSubscription.Items.Count > 0)
                cmbSubscription.SelectedIndex = 0;
            else
                DisableStuff(tabSubscriptions.Controls);
        }

        /// <summary>
        /// Fills every application field from the selected Application, then rebuilds the three
        /// nested combos and the user record list. Each nested section is enabled before its first
        /// item is selected, so its own handler fills controls that are already enabled. An empty
        /// section is cleared and disabled instead.
        /// </summary>
        private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbApplication.SelectedIndex >= 0)
            {
                try
                {
                    Application app = cmbApplication.SelectedItem as Application;

                    txtAppId.Text = app.AppId.ToString();
                    txtAppName.Text = app.Name;
                    txtAppInstallDir.Text = app.InstallDirName;
                    txtAppLegacyInstallDir.Text = app.LegacyInstallDirName;
                    txtAppMinCacheSize.Text = app.MinCacheFileSizeMB.ToString();
                    txtAppMaxCacheSize.Text = app.MaxCacheFileSizeMB.ToString();
                    txtAppOnFirstLaunch.Text = app.OnFirstLaunch.ToString();
                    txtAppCurrentVersionId.Text = app.CurrentVersionId.ToString();
                    txtAppTrickleVersionId.Text = app.TrickleVersionId.ToString();
                    txtAppBetaVersionPassword.Text = app.BetaVersionPassword;
                    txtAppBetaVersionId.Text = app.BetaVersionId.ToString();
                    txtAppOfManifestOnlyCache.Text = app.AppOfManifestOnlyCache.ToString();

                    chkAppUseFilesystemDvr.Checked = app.UseFilesystemDvr;
                    chkAppIsBandwidthGreedy.Checked = app.IsBandwidthGreedy;
                    chkAppManifestOnlyApp.Checked = app.ManifestOnlyApp;

                    cmbAppLaunchOption.Items.Clear();
                    foreach (AppLaunchOptionRecord record in app.LaunchOptions)
                        cmbAppLaunchOption.Items.Add(record);
                    if (cmbAppLaunchOption.Items.Count > 0)
                    {
                        SetAllApplicationLaunchOptionFieldsEnabled(true);
                        cmbAppLaunchOption.SelectedIndex = 0;
                    }
                    else
                        SetAllApplicationLaunchOptionFieldsEnabled(false);

                    cmbAppVersion.Items.Clear();
                    // Chooses the version whose VersionId equals CurrentVersionId, the last match
                    // if several match, otherwise the last entry. Example: IDs 3, 5 and 7 with
                    // current 5 select index 1; with current 9, none match and index 2 is
                    // selected.
                    int indexToSelect = -1;
                    foreach (AppVersionRecord record in app.VersionRecords)
                    {
                        int index = cmbAppVersion.Items.Add(record);

                        if (record.VersionId == app.CurrentVersionId)
                            indexToSelect = index;
                    }
                    if (cmbAppVersion.Items.Count > 0)
                    {
                        SetAllApplicationVersionFieldsEnabled(true);
                        cmbAppVersion.SelectedIndex = indexToSelect >= 0 ? indexToSelect : cmbAppVersion.Items.Count - 1;
                    }
                    else
                        SetAllApplicationVersionFieldsEnabled(false);

                    cmbAppFilesystem.Items.Clear();
                    foreach (AppFilesystemRecord record in app.FilesystemRecords)
                        cmbAppFilesystem.Items.Add(record);
                    if (cmbAppFilesystem.Items.Count > 0)
                    {
                        SetAllApplicationFilesystemFieldsEnabled(true);
                        cmbAppFilesystem.SelectedIndex = 0;
                    }
                    else
                        SetAllApplicationFilesystemFieldsEnabled(false);

                    // Each user-defined pair becomes a two-column row, Key under Name and Value
                    // under Value.
                    lstAppUserDefinedRecords.Items.Clear();
                    foreach (KeyValuePair<string, string> record in app.UserDefinedRecords)
                    {
                        var lvi = new ListViewItem(new string[] { record.Key, record.Value });
                        lstAppUserDefinedRecords.Items.Add(lvi);
                    }
                    // An empty list is disabled; the clear step in the helper is a no-op there
                    // because the list was just emptied.
                    if (lstAppUserDefinedRecords.Items.Count == 0)
                        SetAllApplicationUserFieldsEnabled(false);

                    else
                        SetAllApplicationUserFieldsEnabled(true);
                }
                catch
                {
                    // Any exception while filling an application clears and disables everything on
                    // the tab except the application selector; it breaks only into an attached debugger.
                    SetAllApplicationFieldsEnabled(false);
                    if (Debugger.IsAttached) Debugger.Break();
                }
            }
            else
                SetAllApplicationFieldsEnabled(false);
        }

        /// <summary>
        /// Shows the selected launch option's text fields, icon index and three flags; if the item
        /// cannot be read as a launch option record, the group is cleared and disabled except its
        /// selector and label.
        /// </summary>
        private void cmbAppLaunchOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAppLaunchOption.SelectedIndex >= 0)
            {
                try
                {
                    AppLaunchOptionRecord record = cmbAppLaunchOption.SelectedItem as AppLaunchOptionRecord;
                    txtAppLaunchDescription.Text = record.Description;
                    txtAppLaunchCommandLine.Text = record.CommandLine;
                    txtAppLaunchIconIdx.Text = record.IconIndex.ToString();

                    chkAppLaunchNoDesktopShortcut.Checked = record.NoDesktopShortcut;
                    chkAppLaunchNoStartMenuShortcut.Checked = record.NoStartMenuShortcut;
                    chkAppLaunchLongRunningUnattended.Checked = record.LongRunningUnattended;
                }
                catch
                {
                    SetAllApplicationLaunchOptionFieldsEnabled(false);
                }
            }
            else
                SetAllApplicationLaunchOptionFieldsEnabled(false);
        }

        /// <summary>
        /// Shows the selected version and rebuilds its launch option ID list; a failure outside the
        /// per-ID loop clears and disables the version group except its selector and label.
        /// </summary>
        private void cmbAppVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAppVersion.SelectedIndex >= 0)
            {
                try
                {
                    AppVersionRecord record = cmbAppVersion.SelectedItem as AppVersionRecord;
                    txtAppVerDescription.Text = record.Description;
                    txtAppVerId.Text = record.VersionId.ToString();
                    txtAppVerEncryptionKey.Text = record.DepotEncryptionKey;

                    chkAppVerIsNotAvailable.Checked = record.IsNotAvailable;
                    chkAppVerIsEncryptionKeyAvailable.Checked = record.IsEncryptionKeyAvailable;
                    chkAppVerIsRebased.Checked = record.IsRebased;
                    chkAppVerIsLongVersionRoll.Checked = record.IsLongVersionRoll;

                    lstAppVerLaunchOptionIds.Items.Clear();

                    // Each ID is shown as "id [description]" when the current application's
                    // LaunchOptions indexer resolves it, e.g. "2 [Play]". Any exception from the
                    // lookup falls back to adding the bare number, so one bad ID does not abort
                    // the list.
                    foreach (uint launchOptionId in record.LaunchOptionIdRecords)
                        try
                        {
                            var app = cmbApplication.SelectedItem as Application;
                            var option = app.LaunchOptions[launchOptionId];
                            string item = string.Format("{0} [{1}]", launchOptionId, option.Description);

                            lstAppVerLaunchOptionIds.Items.Add(item);
                        }
                        catch
                        {
                            lstAppVerLaunchOptionIds.Items.Add(launchOptionId);
                        }
                }
                catch
                {
                    SetAllApplicationVersionFieldsEnabled(false);
                }
            }
            else
                SetAllApplicationVersionFieldsEnabled(false);
        }

        /// <summary>
        /// Shows the selected filesystem record's application ID, mount name and optional flag; a
        /// failed read clears and disables the group except its selector and label.
        /// </summary>
        private void cmbAppFilesystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAppFilesystem.SelectedIndex >= 0)
            {
                try
                {
                    AppFilesystemRecord record = cmbAppFilesystem.SelectedItem as AppFilesystemRecord;
                    txtAppFilesystemAppId.Text = record.AppId.ToString();
                    txtAppFilesystemMountName.Text = record.MountName;

                    chkAppFilesystemIsOptional.Checked = record.IsOptional;
                }
                catch
                {
                    SetAllApplicationFilesystemFieldsEnabled(false);
                }
            }
            else
                SetAllApplicationFilesystemFieldsEnabled(false);
        }

        /// <summary>
        /// Fills the subscription tab from the selected Subscription: plain fields and flags first,
        /// then pricing, then the billing radio, discounts and the application ID list. Any
        /// exception clears and disables everything but the selector and its label.
        /// </summary>
        private void cmbSubscription_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSubscription.SelectedIndex >= 0)
            {
                try
                {
                    Subscription sub = cmbSubscription.SelectedItem as Subscription;
                    txtSubscriptionId.Text = sub.SubscriptionId.ToString();
                    txtSubName.Text = sub.Name;
                    txtSubRunApp.Text = sub.RunAppId.ToString();
                    txtSubRunLaunchOption.Text = sub.RunLaunchOption.ToString();
                    txtSubRequiredKeyType.Text = sub.RequiredKeyType.ToString();
                    txtSubGameCode.Text = sub.GameCode.ToString();
                    txtSubGameCodeDesc.Text = sub.GameCodeDescription;
                    txtSubTerritoryCode.Text = sub.TerritoryCode.ToString();

                    chkSubIsPreorder.Checked = sub.IsPreorder;
                    chkSubIsCyberCafe.Checked = sub.IsCyberCafe;
                    chkSubIsDisabled.Checked = sub.IsDisabled;
                    chkSubRequiresCD.Checked = sub.RequiresCD;
                    chkSubIsSteam3Sub.Checked = sub.IsSteam3Subscription;

                    // Cost is treated as meaningful except for NoCost and ProofOfPrepurchaseOnly
                    // billing.
                    bool isVisible = !(sub.BillingType == SubBillingType.NoCost || sub.BillingType == SubBillingType.ProofOfPrepurchaseOnly);
                    bool requiresShipping = sub.RequiresShippingAddress;

                    // Disabling the pricing group greys its nested shipping and billing controls
                    // too, whatever EnableStuff later sets on them.
                    if (sub.IsDisabled)
                        grpSubPricing.Enabled = false;
                    else
                        grpSubPricing.Enabled = true;

                    // Worked cases: BillMonthly with 1999 cents shows "$19.99"; NoCost with 0
                    // shows "n/a"; ProofOfPrepurchaseOnly with 500 shows "n/a $5.00".
                    // Concatenating null adds nothing.
                    txtSubCost.Text = (isVisible ? (Convert.ToDecimal(sub.CostInCents) / 100).ToString("c", m_Culture.NumberFormat) : "n/a" + (sub.CostInCents != 0 ? (" " + (Convert.ToDecimal(sub.CostInCents) / 100).ToString("c", m_Culture.NumberFormat)) : null));
                    // The shipping checkbox is excluded from both enable and disable, so its state
                    // comes only from the Checked assignment below.
                    if (requiresShipping)
                    {
                        EnableStuff(grpSubShipping.Controls, chkSubRequiresShippingAddress);

                        txtSubDomesticCost.Text = (Convert.ToDecimal(sub.DomesticCostInCents) / 100).ToString("c", m_Culture.NumberFormat);
                        txtSubInternationalCost.Text = (Convert.ToDecimal(sub.InternationalCostInCents) / 100).ToString("c", m_Culture.NumberFormat);
                    }
                    else
                    {
                        DisableStuff(grpSubShipping.Controls, chkSubRequiresShippingAddress);

                        // Without a shipping requirement, costs keep the "n/a" prefix and add a
                        // nonzero amount, e.g. 250 cents gives "n/a $2.50".
                        txtSubDomesticCost.Text = "n/a" + (sub.DomesticCostInCents != 0 ? (" " + (Convert.ToDecimal(sub.DomesticCostInCents) / 100).ToString("c", m_Culture.NumberFormat)) : null);
                        txtSubInternationalCost.Text = "n/a" + (sub.InternationalCostInCents != 0 ? (" " + (Convert.ToDecimal(sub.InternationalCostInCents) / 100).ToString("c", m_Culture.NumberFormat)) : null);
                    }
                    chkSubRequiresShippingAddress.Checked = sub.RequiresShippingAddress;

                    // A BillingType outside these four cases leaves the radio buttons as they
                    // were.
                    switch (sub.BillingType)
                    {
                        case SubBillingType.NoCost:
                            radSubBillingNoCost.Checked = true;
                            break;
                        case SubBillingType.BillOnceOnly:
                            radSubBillingOnceOnly.Checked = true;
                            break;
                        case SubBillingType.BillMonthly:
                            radSubBillingMonthly.Checked = true;
                            break;
                        case SubBillingType.ProofOfPrepurchaseOnly:
                            radSubBillingPrepurchase.Checked = true;
                            break;
                    }

                    // Selecting the first discount raises cmbSubDiscount_SelectedIndexChanged,
                    // which in turn fills the qualifier combo.
                    cmbSubDiscount.Items.Clear();
                    foreach (SubDiscount disc in sub.Discounts)
                        cmbSubDiscount.Items.Add(disc);
                    if (cmbSubDiscount.Items.Count == 0)
                        SetAllSubscriptionDiscountFieldsEnabled(false);
                    else
                    {
                        SetAllSubscriptionDiscountFieldsEnabled(true);
                        cmbSubDiscount.SelectedIndex = 0;
                    }

                    lstSubAppIds.Items.Clear();
                    // IDs are sorted, then each is matched by a linear search of all application
                    // records; a missing match throws into the catch, so the bare number is
                    // listed.
                    int[] appIds = sub.AppIds;
                    Array.Sort(appIds);
                    foreach (int appId in appIds)
                        try
                        {
                            Application app = null;
                            foreach (var application in m_CDR.ApplicationRecords)
                                if (application.AppId == appId)
                                {
                                    app = application;
                                    break;
                                }
                            if (app == null) throw new Exception();

                            var isApp = app.FilesystemRecords.Length > 0;

                            // Example: ID 10 naming "Foo" with at least one filesystem record
                            // shows "10 - Foo [APP]", and without filesystem records "10 - Foo".
                            string item = string.Format("{0} - {1}{2}", appId, app.Name, (isApp ? " [APP]" : null));
                            lstSubAppIds.Items.Add(item);
                        }
                        catch
                        {
                            lstSubAppIds.Items.Add(appId);
                        }

                    // The list is only enabled or disabled here, never cleared, since it was
                    // rebuilt just above.
                    if (lstSubAppIds.Items.Count == 0)
                        SetAllSubscriptionAppIdFieldsEnabled(false);
                    else
                        SetAllSubscriptionAppIdFieldsEnabled(true);
                }
                catch
                {
                    SetAllSubscriptionFieldsEnabled(false);
                }
            }
            else
                SetAllSubscriptionFieldsEnabled(false);
        }

        /// <summary>
        /// Shows the discount name and amount (e.g. 500 cents gives "$5.00") and rebuilds the
        /// qualifier combo, selecting its first entry or disabling the qualifier group when empty.
        /// </summary>
        private void cmbSubDiscount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSubDiscount.SelectedIndex >= 0)
            {
                try
                {
                    SubDiscount disc = cmbSubDiscount.SelectedItem as SubDiscount;
                    txtSubDiscountName.Text = disc.Name;
                    txtSubDiscountAmount.Text = (Convert.ToDecimal(disc.DiscountInCents) / 100).ToString("c", m_Culture.NumberFormat);

                    cmbSubDiscountQualifier.Items.Clear();
                    foreach (SubDiscountQualifier q in disc.DiscountQualifiers)
                        cmbSubDiscountQualifier.Items.Add(q);
                    if (cmbSubDiscountQualifier.Items.Count == 0)
                        SetAllSubscriptionDiscountQualifierFieldsEnabled(false);
                    else
                    {
                        SetAllSubscriptionDiscountQualifierFieldsEnabled(true);
                        cmbSubDiscountQualifier.SelectedIndex = 0;
                    }
                }
                catch
                {
                    // A failed read clears and disables the discount group, nested qualifiers
                    // included, except the discount selector and its label.
                    SetAllSubscriptionDiscountFieldsEnabled(false);
                }
            }
            else
                SetAllSubscriptionDiscountFieldsEnabled(false);
        }

        /// <summary>
        /// Shows a qualifier's name and the subscription it refers to. Qualifier fields are enabled
        /// before filling, because an earlier failure may have left them disabled.
        /// </summary>
        private void cmbSubDiscountQualifier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSubDiscountQualifier.SelectedIndex >= 0)
            {
                SetAllSubscriptionDiscountQualifierFieldsEnabled(true);
                try
                {
                    SubDiscountQualifier q = cmbSubDiscountQualifier.SelectedItem as SubDiscountQualifier;
                    txtSubDiscountQualifierName.Text = q.Name;

                    try
                    {
                        Subscription sub = null;
                        // Looks the referenced ID up among all subscriptions to show "id - name";
                        // if none matches, the inner catch shows the bare ID, and only a failure
                        // to read the qualifier reaches the outer catch.
                        foreach (Subscription s in m_CDR.SubscriptionRecords)
                            if (s.SubscriptionId == q.SubscriptionId)
                            {
                                sub = s;
                                break;
                            }

                        if (sub == null)
                            throw new Exception();

                        txtSubDiscountQualifierSubscription.Text = string.Format("{0} - {1}", q.SubscriptionId.ToString(), sub.Name);
                    }
                    catch
                    {
                        txtSubDiscountQualifierSubscription.Text = q.SubscriptionId.ToString();
                    }
                }
                catch
                {
                    SetAllSubscriptionDiscountQualifierFieldsEnabled(false);
                }
            }
            else
                SetAllSubscriptionDiscountQualifierFieldsEnabled(false);
        }

        /// <summary>
        /// Convenience overload with nothing excluded.
        /// </summary>
        private void ClearStuff(Control.ControlCollection collection)
        {
            ClearStuff(collection, new Control[0]);
        }

        /// <summary>
        /// Resets values in a control tree: text boxes emptied, check and radio buttons unchecked,
        /// list boxes and list views emptied. Combo boxes and labels have no case, so they keep
        /// their items and text. GroupBox and Panel children are visited with the same ignore list;
        /// TabPage and TableLayoutPanel qualify as Panel.
        /// </summary>
        private void ClearStuff(Control.ControlCollection collection, params Control[] ignoreList)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            if (ignoreList == null)
                throw new ArgumentNullException("ignoreList");

            foreach (Control control in collection)
            {
                // An ignored control is skipped entirely, and if it is a container its children
                // are skipped too.
                if (Array.IndexOf(ignoreList, control) >= 0) continue;

                if (control is TextBox)
                    (control as TextBox).Clear();
                else if (control is CheckBox)
                    (control as CheckBox).Checked = false;
                else if (control is SteamRegEdit.Controls.ReadOnlyCheckBox)
                    (control as SteamRegEdit.Controls.ReadOnlyCheckBox).Checked = false;
                else if (control is RadioButton)
                    (control as RadioButton).Checked = false;
                else if (control is SteamRegEdit.Controls.ReadOnlyRadioButton)
                    (control as SteamRegEdit.Controls.ReadOnlyRadioButton).Checked = false;

                else if (control is ListBox)
                    (control as ListBox).Items.Clear();
                else if (control is ListView)
                    (control as ListView).Items.Clear();

                else if (control is GroupBox)
                    ClearStuff((control as GroupBox).Controls, ignoreList);
                else if (control is Panel)
                    ClearStuff((control as Panel).Controls, ignoreList);
            }
        }
        /// <summary>
        /// Convenience overload that disables every control in the tree.
        /// </summary>
        private void DisableStuff(Control.ControlCollection collection)
        {
            DisableStuff(collection, new Control[0]);
        }
        /// <summary>
        /// Disables each control, containers included, then recurses into GroupBox and Panel
        /// children with the same ignore list.
        /// </summary>
        private void DisableStuff(Control.ControlCollection collection, params Control[] ignoreList)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            if (ignoreList == null)
                throw new ArgumentNullException("ignoreList");

            foreach (Control control in collection)
            {
                if (Array.IndexOf(ignoreList, control) >= 0) continue;
                if (control == null) continue;

                control.Enabled = false;

                if (control is GroupBox)
                    DisableStuff((control as GroupBox).Controls, ignoreList);
                else if (control is Panel)
                    DisableStuff((control as Panel).Controls, ignoreList);
                else if (control is ListBox)
                    control.BackColor = SystemColors.Control;
            }
        }
        private void EnableStuff(Control.ControlCollection collection)
        {
            EnableStuff(collection, new Control[0]);
        }
        /// <summary>
        /// Mirror of DisableStuff: enables each non-ignored control, recurses into GroupBox and
        /// Panel children, and gives list boxes the window background back.
        /// </summary>
        private void EnableStuff(Control.ControlCollection collection, params Control[] ignoreList)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            if (ignoreList == null)
                throw new ArgumentNullException("ignoreList");

            foreach (Control control in collection)
            {
                if (Array.IndexOf(ignoreList, control) >= 0) continue;
                if (control == null) continue;

                control.Enabled = true;

                if (control is GroupBox)
                    EnableStuff((control as GroupBox).Controls, ignoreList);
                else if (control is Panel)
                    EnableStuff((control as Panel).Controls, ignoreList);
                else if (control is ListBox)
                    control.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Clears the whole Applications tab except the application selector, whose items
        /// ClearStuff would not touch anyway.
        /// </summary>
        private void ClearAllApplicationFields()
        {
            ClearStuff(tabApplications.Controls, cmbApplication);
        }
        /// <summary>
        /// Disabling clears first and then disables, leaving only the application selector and its
        /// label usable so the user can pick another entry.
        /// </summary>
        private void SetAllApplicationFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(tabApplications.Controls, lblApplication, cmbApplication);
            else
            {
                ClearAllApplicationFields();
                DisableStuff(tabApplications.Controls, lblApplication, cmbApplication);
            }
        }
        /// <summary>
        /// Same clear-then-disable pattern, scoped to the launch options group; its selector and
        /// label stay enabled.
        /// </summary>
        private void SetAllApplicationLaunchOptionFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(grpAppLaunchOptions.Controls, lblAppLaunchOption, cmbAppLaunchOption);
            else
            {
                ClearStuff(grpAppLaunchOptions.Controls, cmbAppLaunchOption);
                DisableStuff(grpAppLaunchOptions.Controls, lblAppLaunchOption, cmbAppLaunchOption);
            }
        }
        private void SetAllApplicationVersionFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(grpAppVersions.Controls, lblAppVersion, cmbAppVersion);
            else
            {
                ClearStuff(grpAppVersions.Controls, cmbAppVersion);
                DisableStuff(grpAppVersions.Controls, lblAppVersion, cmbAppVersion);
            }
        }
        private void SetAllApplicationFilesystemFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(grpAppFilesystemRecords.Controls, lblAppFilesystem, cmbAppFilesystem);
            else
            {
                ClearStuff(grpAppFilesystemRecords.Controls, cmbAppFilesystem);
                DisableStuff(grpAppFilesystemRecords.Controls, lblAppFilesystem, cmbAppFilesystem);
            }
        }
        /// <summary>
        /// The user record group has no selector, so the whole group, list included, is cleared and
        /// toggled.
        /// </summary>
        private void SetAllApplicationUserFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(grpAppUserDefinedRecords.Controls);
            else
            {
                ClearStuff(grpAppUserDefinedRecords.Controls);
                DisableStuff(grpAppUserDefinedRecords.Controls);
            }
        }

        private void ClearAllSubscriptionFields()
        {
            ClearStuff(tabSubscriptions.Controls, cmbSubscription);
        }
        /// <summary>
        /// Clears and disables the whole Subscriptions tab, nested discount, pricing and app ID
        /// groups included, except the subscription selector and its label.
        /// </summary>
        private void SetAllSubscriptionFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(tabSubscriptions.Controls, lblSubscription, cmbSubscription);
            else
            {
                ClearAllSubscriptionFields();
                DisableStuff(tabSubscriptions.Controls, lblSubscription, cmbSubscription);
            }
        }
        /// <summary>
        /// Covers the nested qualifier group as well, since ClearStuff and DisableStuff recurse
        /// into it.
        /// </summary>
        private void SetAllSubscriptionDiscountFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(grpSubDiscounts.Controls, lblSubDiscount, cmbSubDiscount);
            else
            {
                ClearStuff(grpSubDiscounts.Controls, cmbSubDiscount);
                DisableStuff(grpSubDiscounts.Controls, lblSubDiscount, cmbSubDiscount);
            }
        }
        private void SetAllSubscriptionDiscountQualifierFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(grpSubDiscountQualifiers.Controls, lblSubDiscount, cmbSubDiscountQualifier);
            else
            {
                ClearStuff(grpSubDiscountQualifiers.Controls, cmbSubDiscountQualifier);
                DisableStuff(grpSubDiscountQualifiers.Controls, lblSubDiscountQualifier, cmbSubDiscountQualifier);
            }
        }
        /// <summary>
        /// Toggles only the enabled state; callers empty or rebuild the list themselves.
        /// </summary>
        private void SetAllSubscriptionAppIdFieldsEnabled(bool enabled)
        {
            if (enabled)
                EnableStuff(grpSubAppIds.Controls);
            else
                DisableStuff(grpSubAppIds.Controls);
        }
    }
}
