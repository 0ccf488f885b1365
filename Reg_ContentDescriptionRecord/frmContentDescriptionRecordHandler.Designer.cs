namespace Reg_ContentDescriptionRecord {
    partial class frmContentDescriptionRecordHandler {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.txtValueName = new System.Windows.Forms.TextBox();
            this.chkRenameValue = new System.Windows.Forms.CheckBox();
            this.lblValueName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabApplications = new System.Windows.Forms.TabPage();
            this.sepApplicationTop = new SteamRegEdit.Controls.SeparatorBar();
            this.pnlApplications = new System.Windows.Forms.Panel();
            this.tblAppCheckboxes = new System.Windows.Forms.TableLayoutPanel();
            this.chkAppUseFilesystemDvr = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkAppIsBandwidthGreedy = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkAppManifestOnlyApp = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.grpAppUserDefinedRecords = new System.Windows.Forms.GroupBox();
            this.lstAppUserDefinedRecords = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.grpAppFilesystemRecords = new System.Windows.Forms.GroupBox();
            this.cmbAppFilesystem = new System.Windows.Forms.ComboBox();
            this.lblAppFilesystem = new System.Windows.Forms.Label();
            this.chkAppFilesystemIsOptional = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.txtAppFilesystemMountName = new System.Windows.Forms.TextBox();
            this.lblAppFilesystemMountName = new System.Windows.Forms.Label();
            this.txtAppFilesystemAppId = new System.Windows.Forms.TextBox();
            this.lblAppFilesystemAppId = new System.Windows.Forms.Label();
            this.lblAppId = new System.Windows.Forms.Label();
            this.grpAppVersions = new System.Windows.Forms.GroupBox();
            this.tblAppVerCheckboxes = new System.Windows.Forms.TableLayoutPanel();
            this.chkAppVerIsEncryptionKeyAvailable = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkAppVerIsRebased = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkAppVerIsNotAvailable = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkAppVerIsLongVersionRoll = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.lstAppVerLaunchOptionIds = new System.Windows.Forms.ListBox();
            this.cmbAppVersion = new System.Windows.Forms.ComboBox();
            this.lblAppVersion = new System.Windows.Forms.Label();
            this.txtAppVerEncryptionKey = new System.Windows.Forms.TextBox();
            this.txtAppVerId = new System.Windows.Forms.TextBox();
            this.lblAppVerEncryptionKey = new System.Windows.Forms.Label();
            this.lblAppVerLaunchOptionIds = new System.Windows.Forms.Label();
            this.lblAppVerId = new System.Windows.Forms.Label();
            this.txtAppVerDescription = new System.Windows.Forms.TextBox();
            this.lblAppVerDescription = new System.Windows.Forms.Label();
            this.grpAppLaunchOptions = new System.Windows.Forms.GroupBox();
            this.tblAppLaunchCheckboxes = new System.Windows.Forms.TableLayoutPanel();
            this.chkAppLaunchNoDesktopShortcut = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkAppLaunchNoStartMenuShortcut = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkAppLaunchLongRunningUnattended = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.cmbAppLaunchOption = new System.Windows.Forms.ComboBox();
            this.lblAppLaunchOption = new System.Windows.Forms.Label();
            this.txtAppLaunchIconIdx = new System.Windows.Forms.TextBox();
            this.lblAppLaunchIconIdx = new System.Windows.Forms.Label();
            this.txtAppLaunchCommandLine = new System.Windows.Forms.TextBox();
            this.lblAppLaunchCommandLine = new System.Windows.Forms.Label();
            this.txtAppLaunchDescription = new System.Windows.Forms.TextBox();
            this.lblAppLaunchDescription = new System.Windows.Forms.Label();
            this.txtAppId = new System.Windows.Forms.TextBox();
            this.lblAppName = new System.Windows.Forms.Label();
            this.txtAppOfManifestOnlyCache = new System.Windows.Forms.TextBox();
            this.txtAppName = new System.Windows.Forms.TextBox();
            this.lblAppOfManifestOnlyCache = new System.Windows.Forms.Label();
            this.lblAppInstallDir = new System.Windows.Forms.Label();
            this.txtAppBetaVersionId = new System.Windows.Forms.TextBox();
            this.txtAppInstallDir = new System.Windows.Forms.TextBox();
            this.lblAppBetaVersionId = new System.Windows.Forms.Label();
            this.lblAppLegacyInstallDir = new System.Windows.Forms.Label();
            this.txtAppBetaVersionPassword = new System.Windows.Forms.TextBox();
            this.txtAppLegacyInstallDir = new System.Windows.Forms.TextBox();
            this.lblAppBetaVersionPassword = new System.Windows.Forms.Label();
            this.lblAppMinCacheSize = new System.Windows.Forms.Label();
            this.txtAppTrickleVersionId = new System.Windows.Forms.TextBox();
            this.txtAppMinCacheSize = new System.Windows.Forms.TextBox();
            this.lblAppTrickleVersionID = new System.Windows.Forms.Label();
            this.lblAppMaxCacheSize = new System.Windows.Forms.Label();
            this.txtAppCurrentVersionId = new System.Windows.Forms.TextBox();
            this.txtAppMaxCacheSize = new System.Windows.Forms.TextBox();
            this.lblAppCurrentVersionID = new System.Windows.Forms.Label();
            this.lblAppOnFirstLaunch = new System.Windows.Forms.Label();
            this.txtAppOnFirstLaunch = new System.Windows.Forms.TextBox();
            this.lblApplication = new System.Windows.Forms.Label();
            this.cmbApplication = new System.Windows.Forms.ComboBox();
            this.tabSubscriptions = new System.Windows.Forms.TabPage();
            this.pnlSubscriptions = new System.Windows.Forms.Panel();
            this.grpSubDiscounts = new System.Windows.Forms.GroupBox();
            this.grpSubDiscountQualifiers = new System.Windows.Forms.GroupBox();
            this.cmbSubDiscountQualifier = new System.Windows.Forms.ComboBox();
            this.lblSubDiscountQualifier = new System.Windows.Forms.Label();
            this.txtSubDiscountQualifierSubscription = new System.Windows.Forms.TextBox();
            this.lblSubDiscountQualifierSubscription = new System.Windows.Forms.Label();
            this.txtSubDiscountQualifierName = new System.Windows.Forms.TextBox();
            this.lblSubDiscountQualifierName = new System.Windows.Forms.Label();
            this.txtSubDiscountAmount = new System.Windows.Forms.TextBox();
            this.lblSubDiscountAmount = new System.Windows.Forms.Label();
            this.txtSubDiscountName = new System.Windows.Forms.TextBox();
            this.lblSubDiscountName = new System.Windows.Forms.Label();
            this.lblSubDiscount = new System.Windows.Forms.Label();
            this.cmbSubDiscount = new System.Windows.Forms.ComboBox();
            this.grpSubAppIds = new System.Windows.Forms.GroupBox();
            this.lstSubAppIds = new System.Windows.Forms.ListBox();
            this.tblSubCheckboxes = new System.Windows.Forms.TableLayoutPanel();
            this.chkSubIsPreorder = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkSubIsCyberCafe = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkSubIsSteam3Sub = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkSubIsDisabled = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.chkSubRequiresCD = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.grpSubPricing = new System.Windows.Forms.GroupBox();
            this.grpSubShipping = new System.Windows.Forms.GroupBox();
            this.chkSubRequiresShippingAddress = new SteamRegEdit.Controls.ReadOnlyCheckBox();
            this.txtSubInternationalCost = new System.Windows.Forms.TextBox();
            this.lblSubInternationalCost = new System.Windows.Forms.Label();
            this.txtSubDomesticCost = new System.Windows.Forms.TextBox();
            this.lblSubDomesticCost = new System.Windows.Forms.Label();
            this.grpSubBillingType = new System.Windows.Forms.GroupBox();
            this.tblSubBilling = new System.Windows.Forms.TableLayoutPanel();
            this.radSubBillingPrepurchase = new SteamRegEdit.Controls.ReadOnlyRadioButton();
            this.radSubBillingMonthly = new SteamRegEdit.Controls.ReadOnlyRadioButton();
            this.radSubBillingNoCost = new SteamRegEdit.Controls.ReadOnlyRadioButton();
            this.radSubBillingOnceOnly = new SteamRegEdit.Controls.ReadOnlyRadioButton();
            this.txtSubCost = new System.Windows.Forms.TextBox();
            this.lblSubCost = new System.Windows.Forms.Label();
            this.lblSubRunLaunchOption = new System.Windows.Forms.Label();
            this.lblSubRunApp = new System.Windows.Forms.Label();
            this.lblSubTerritoryCode = new System.Windows.Forms.Label();
            this.lblSubGameCodeDesc = new System.Windows.Forms.Label();
            this.lblSubGameCode = new System.Windows.Forms.Label();
            this.lblSubRequiredKeyType = new System.Windows.Forms.Label();
            this.lblSubName = new System.Windows.Forms.Label();
            this.lblSubscriptionId = new System.Windows.Forms.Label();
            this.txtSubRunLaunchOption = new System.Windows.Forms.TextBox();
            this.txtSubRunApp = new System.Windows.Forms.TextBox();
            this.txtSubTerritoryCode = new System.Windows.Forms.TextBox();
            this.txtSubGameCodeDesc = new System.Windows.Forms.TextBox();
            this.txtSubGameCode = new System.Windows.Forms.TextBox();
            this.txtSubRequiredKeyType = new System.Windows.Forms.TextBox();
            this.txtSubName = new System.Windows.Forms.TextBox();
            this.txtSubscriptionId = new System.Windows.Forms.TextBox();
            this.sepSubscriptionTop = new SteamRegEdit.Controls.SeparatorBar();
            this.lblSubscription = new System.Windows.Forms.Label();
            this.cmbSubscription = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tabMiscInfo = new System.Windows.Forms.TabPage();
            this.txtSha1Hash = new System.Windows.Forms.TextBox();
            this.lblSha1Hash = new System.Windows.Forms.Label();
            this.txtLastChangedExistingAppOrSubscriptionTime = new System.Windows.Forms.TextBox();
            this.lblLastChangedExistingAppOrSubscriptionTime = new System.Windows.Forms.Label();
            this.txtVersionNumber = new System.Windows.Forms.TextBox();
            this.lblVersionNumber = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabApplications.SuspendLayout();
            this.pnlApplications.SuspendLayout();
            this.tblAppCheckboxes.SuspendLayout();
            this.grpAppUserDefinedRecords.SuspendLayout();
            this.grpAppFilesystemRecords.SuspendLayout();
            this.grpAppVersions.SuspendLayout();
            this.tblAppVerCheckboxes.SuspendLayout();
            this.grpAppLaunchOptions.SuspendLayout();
            this.tblAppLaunchCheckboxes.SuspendLayout();
            this.tabSubscriptions.SuspendLayout();
            this.pnlSubscriptions.SuspendLayout();
            this.grpSubDiscounts.SuspendLayout();
            this.grpSubDiscountQualifiers.SuspendLayout();
            this.grpSubAppIds.SuspendLayout();
            this.tblSubCheckboxes.SuspendLayout();
            this.grpSubPricing.SuspendLayout();
            this.grpSubShipping.SuspendLayout();
            this.grpSubBillingType.SuspendLayout();
            this.tblSubBilling.SuspendLayout();
            this.tabMiscInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtValueName
            // 
            this.txtValueName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValueName.Enabled = false;
            this.txtValueName.Location = new System.Drawing.Point(12, 25);
            this.txtValueName.Name = "txtValueName";
            this.txtValueName.Size = new System.Drawing.Size(470, 20);
            this.txtValueName.TabIndex = 2;
            // 
            // chkRenameValue
            // 
            this.chkRenameValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRenameValue.AutoSize = true;
            this.chkRenameValue.Location = new System.Drawing.Point(386, 8);
            this.chkRenameValue.Name = "chkRenameValue";
            this.chkRenameValue.Size = new System.Drawing.Size(96, 17);
            this.chkRenameValue.TabIndex = 1;
            this.chkRenameValue.Text = "&Rename Value";
            this.chkRenameValue.UseVisualStyleBackColor = true;
            this.chkRenameValue.CheckedChanged += new System.EventHandler(this.chkRenameValue_CheckedChanged);
            // 
            // lblValueName
            // 
            this.lblValueName.AutoSize = true;
            this.lblValueName.Location = new System.Drawing.Point(12, 9);
            this.lblValueName.Name = "lblValueName";
            this.lblValueName.Size = new System.Drawing.Size(68, 13);
            this.lblValueName.TabIndex = 0;
            this.lblValueName.Text = "Value Name:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(326, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(407, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabApplications);
            this.tabControl1.Controls.Add(this.tabSubscriptions);
            this.tabControl1.Controls.Add(this.tabMiscInfo);
            this.tabControl1.Location = new System.Drawing.Point(12, 51);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(470, 363);
            this.tabControl1.TabIndex = 3;
            // 
            // tabApplications
            // 
            this.tabApplications.Controls.Add(this.sepApplicationTop);
            this.tabApplications.Controls.Add(this.pnlApplications);
            this.tabApplications.Controls.Add(this.lblApplication);
            this.tabApplications.Controls.Add(this.cmbApplication);
            this.tabApplications.Location = new System.Drawing.Point(4, 22);
            this.tabApplications.Name = "tabApplications";
            this.tabApplications.Size = new System.Drawing.Size(462, 337);
            this.tabApplications.TabIndex = 1;
            this.tabApplications.Text = "Applications";
            this.tabApplications.UseVisualStyleBackColor = true;
            // 
            // sepApplicationTop
            // 
            this.sepApplicationTop.Location = new System.Drawing.Point(0, 28);
            this.sepApplicationTop.MinimumSize = new System.Drawing.Size(0, 2);
            this.sepApplicationTop.Name = "sepApplicationTop";
            this.sepApplicationTop.Size = new System.Drawing.Size(462, 2);
            this.sepApplicationTop.TabIndex = 8;
            this.sepApplicationTop.TabStop = false;
            this.sepApplicationTop.Type = SteamRegEdit.Controls.SeparatorBar.DisplayType.Horizontal;
            // 
            // pnlApplications
            // 
            this.pnlApplications.AutoScroll = true;
            this.pnlApplications.Controls.Add(this.tblAppCheckboxes);
            this.pnlApplications.Controls.Add(this.grpAppUserDefinedRecords);
            this.pnlApplications.Controls.Add(this.grpAppFilesystemRecords);
            this.pnlApplications.Controls.Add(this.lblAppId);
            this.pnlApplications.Controls.Add(this.grpAppVersions);
            this.pnlApplications.Controls.Add(this.grpAppLaunchOptions);
            this.pnlApplications.Controls.Add(this.txtAppId);
            this.pnlApplications.Controls.Add(this.lblAppName);
            this.pnlApplications.Controls.Add(this.txtAppOfManifestOnlyCache);
            this.pnlApplications.Controls.Add(this.txtAppName);
            this.pnlApplications.Controls.Add(this.lblAppOfManifestOnlyCache);
            this.pnlApplications.Controls.Add(this.lblAppInstallDir);
            this.pnlApplications.Controls.Add(this.txtAppBetaVersionId);
            this.pnlApplications.Controls.Add(this.txtAppInstallDir);
            this.pnlApplications.Controls.Add(this.lblAppBetaVersionId);
            this.pnlApplications.Controls.Add(this.lblAppLegacyInstallDir);
            this.pnlApplications.Controls.Add(this.txtAppBetaVersionPassword);
            this.pnlApplications.Controls.Add(this.txtAppLegacyInstallDir);
            this.pnlApplications.Controls.Add(this.lblAppBetaVersionPassword);
            this.pnlApplications.Controls.Add(this.lblAppMinCacheSize);
            this.pnlApplications.Controls.Add(this.txtAppTrickleVersionId);
            this.pnlApplications.Controls.Add(this.txtAppMinCacheSize);
            this.pnlApplications.Controls.Add(this.lblAppTrickleVersionID);
            this.pnlApplications.Controls.Add(this.lblAppMaxCacheSize);
            this.pnlApplications.Controls.Add(this.txtAppCurrentVersionId);
            this.pnlApplications.Controls.Add(this.txtAppMaxCacheSize);
            this.pnlApplications.Controls.Add(this.lblAppCurrentVersionID);
            this.pnlApplications.Controls.Add(this.lblAppOnFirstLaunch);
            this.pnlApplications.Controls.Add(this.txtAppOnFirstLaunch);
            this.pnlApplications.Location = new System.Drawing.Point(0, 30);
            this.pnlApplications.Name = "pnlApplications";
            this.pnlApplications.Size = new System.Drawing.Size(462, 307);
            this.pnlApplications.TabIndex = 2;
            // 
            // tblAppCheckboxes
            // 
            this.tblAppCheckboxes.ColumnCount = 2;
            this.tblAppCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppCheckboxes.Controls.Add(this.chkAppUseFilesystemDvr, 0, 0);
            this.tblAppCheckboxes.Controls.Add(this.chkAppIsBandwidthGreedy, 1, 0);
            this.tblAppCheckboxes.Controls.Add(this.chkAppManifestOnlyApp, 0, 1);
            this.tblAppCheckboxes.Location = new System.Drawing.Point(3, 315);
            this.tblAppCheckboxes.Name = "tblAppCheckboxes";
            this.tblAppCheckboxes.RowCount = 2;
            this.tblAppCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAppCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAppCheckboxes.Size = new System.Drawing.Size(440, 47);
            this.tblAppCheckboxes.TabIndex = 31;
            // 
            // chkAppUseFilesystemDvr
            // 
            this.chkAppUseFilesystemDvr.AutoSize = true;
            this.chkAppUseFilesystemDvr.Location = new System.Drawing.Point(3, 3);
            this.chkAppUseFilesystemDvr.Name = "chkAppUseFilesystemDvr";
            this.chkAppUseFilesystemDvr.Size = new System.Drawing.Size(122, 17);
            this.chkAppUseFilesystemDvr.TabIndex = 24;
            this.chkAppUseFilesystemDvr.Text = "Use Filesystem DVR";
            this.chkAppUseFilesystemDvr.UseVisualStyleBackColor = true;
            // 
            // chkAppIsBandwidthGreedy
            // 
            this.chkAppIsBandwidthGreedy.AutoSize = true;
            this.chkAppIsBandwidthGreedy.Location = new System.Drawing.Point(223, 3);
            this.chkAppIsBandwidthGreedy.Name = "chkAppIsBandwidthGreedy";
            this.chkAppIsBandwidthGreedy.Size = new System.Drawing.Size(124, 17);
            this.chkAppIsBandwidthGreedy.TabIndex = 25;
            this.chkAppIsBandwidthGreedy.Text = "Is Bandwidth Greedy";
            this.chkAppIsBandwidthGreedy.UseVisualStyleBackColor = true;
            // 
            // chkAppManifestOnlyApp
            // 
            this.chkAppManifestOnlyApp.AutoSize = true;
            this.chkAppManifestOnlyApp.Location = new System.Drawing.Point(3, 26);
            this.chkAppManifestOnlyApp.Name = "chkAppManifestOnlyApp";
            this.chkAppManifestOnlyApp.Size = new System.Drawing.Size(169, 17);
            this.chkAppManifestOnlyApp.TabIndex = 26;
            this.chkAppManifestOnlyApp.Text = "Manifest Only App (Uses NCF)";
            this.chkAppManifestOnlyApp.UseVisualStyleBackColor = true;
            // 
            // grpAppUserDefinedRecords
            // 
            this.grpAppUserDefinedRecords.Controls.Add(this.lstAppUserDefinedRecords);
            this.grpAppUserDefinedRecords.Location = new System.Drawing.Point(3, 936);
            this.grpAppUserDefinedRecords.Name = "grpAppUserDefinedRecords";
            this.grpAppUserDefinedRecords.Size = new System.Drawing.Size(440, 226);
            this.grpAppUserDefinedRecords.TabIndex = 30;
            this.grpAppUserDefinedRecords.TabStop = false;
            this.grpAppUserDefinedRecords.Text = "User Defined Records:";
            // 
            // lstAppUserDefinedRecords
            // 
            this.lstAppUserDefinedRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstAppUserDefinedRecords.FullRowSelect = true;
            this.lstAppUserDefinedRecords.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstAppUserDefinedRecords.Location = new System.Drawing.Point(6, 19);
            this.lstAppUserDefinedRecords.Name = "lstAppUserDefinedRecords";
            this.lstAppUserDefinedRecords.Size = new System.Drawing.Size(428, 201);
            this.lstAppUserDefinedRecords.TabIndex = 0;
            this.lstAppUserDefinedRecords.UseCompatibleStateImageBehavior = false;
            this.lstAppUserDefinedRecords.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 258;
            // 
            // grpAppFilesystemRecords
            // 
            this.grpAppFilesystemRecords.Controls.Add(this.cmbAppFilesystem);
            this.grpAppFilesystemRecords.Controls.Add(this.lblAppFilesystem);
            this.grpAppFilesystemRecords.Controls.Add(this.chkAppFilesystemIsOptional);
            this.grpAppFilesystemRecords.Controls.Add(this.txtAppFilesystemMountName);
            this.grpAppFilesystemRecords.Controls.Add(this.lblAppFilesystemMountName);
            this.grpAppFilesystemRecords.Controls.Add(this.txtAppFilesystemAppId);
            this.grpAppFilesystemRecords.Controls.Add(this.lblAppFilesystemAppId);
            this.grpAppFilesystemRecords.Location = new System.Drawing.Point(3, 809);
            this.grpAppFilesystemRecords.Name = "grpAppFilesystemRecords";
            this.grpAppFilesystemRecords.Size = new System.Drawing.Size(440, 121);
            this.grpAppFilesystemRecords.TabIndex = 29;
            this.grpAppFilesystemRecords.TabStop = false;
            this.grpAppFilesystemRecords.Text = "Filesystem Records";
            // 
            // cmbAppFilesystem
            // 
            this.cmbAppFilesystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppFilesystem.FormattingEnabled = true;
            this.cmbAppFilesystem.Location = new System.Drawing.Point(111, 19);
            this.cmbAppFilesystem.Name = "cmbAppFilesystem";
            this.cmbAppFilesystem.Size = new System.Drawing.Size(323, 21);
            this.cmbAppFilesystem.TabIndex = 1;
            this.cmbAppFilesystem.SelectedIndexChanged += new System.EventHandler(this.cmbAppFilesystem_SelectedIndexChanged);
            // 
            // lblAppFilesystem
            // 
            this.lblAppFilesystem.AutoSize = true;
            this.lblAppFilesystem.Location = new System.Drawing.Point(6, 22);
            this.lblAppFilesystem.Name = "lblAppFilesystem";
            this.lblAppFilesystem.Size = new System.Drawing.Size(58, 13);
            this.lblAppFilesystem.TabIndex = 0;
            this.lblAppFilesystem.Text = "Filesystem:";
            // 
            // chkAppFilesystemIsOptional
            // 
            this.chkAppFilesystemIsOptional.AutoSize = true;
            this.chkAppFilesystemIsOptional.Location = new System.Drawing.Point(111, 98);
            this.chkAppFilesystemIsOptional.Name = "chkAppFilesystemIsOptional";
            this.chkAppFilesystemIsOptional.Size = new System.Drawing.Size(76, 17);
            this.chkAppFilesystemIsOptional.TabIndex = 6;
            this.chkAppFilesystemIsOptional.Text = "Is Optional";
            this.chkAppFilesystemIsOptional.UseVisualStyleBackColor = true;
            // 
            // txtAppFilesystemMountName
            // 
            this.txtAppFilesystemMountName.Location = new System.Drawing.Point(111, 72);
            this.txtAppFilesystemMountName.Name = "txtAppFilesystemMountName";
            this.txtAppFilesystemMountName.ReadOnly = true;
            this.txtAppFilesystemMountName.Size = new System.Drawing.Size(323, 20);
            this.txtAppFilesystemMountName.TabIndex = 5;
            // 
            // lblAppFilesystemMountName
            // 
            this.lblAppFilesystemMountName.AutoSize = true;
            this.lblAppFilesystemMountName.Location = new System.Drawing.Point(6, 75);
            this.lblAppFilesystemMountName.Name = "lblAppFilesystemMountName";
            this.lblAppFilesystemMountName.Size = new System.Drawing.Size(71, 13);
            this.lblAppFilesystemMountName.TabIndex = 4;
            this.lblAppFilesystemMountName.Text = "Mount Name:";
            // 
            // txtAppFilesystemAppId
            // 
            this.txtAppFilesystemAppId.Location = new System.Drawing.Point(111, 46);
            this.txtAppFilesystemAppId.Name = "txtAppFilesystemAppId";
            this.txtAppFilesystemAppId.ReadOnly = true;
            this.txtAppFilesystemAppId.Size = new System.Drawing.Size(323, 20);
            this.txtAppFilesystemAppId.TabIndex = 3;
            // 
            // lblAppFilesystemAppId
            // 
            this.lblAppFilesystemAppId.AutoSize = true;
            this.lblAppFilesystemAppId.Location = new System.Drawing.Point(6, 49);
            this.lblAppFilesystemAppId.Name = "lblAppFilesystemAppId";
            this.lblAppFilesystemAppId.Size = new System.Drawing.Size(76, 13);
            this.lblAppFilesystemAppId.TabIndex = 2;
            this.lblAppFilesystemAppId.Text = "Application ID:";
            // 
            // lblAppId
            // 
            this.lblAppId.AutoSize = true;
            this.lblAppId.Location = new System.Drawing.Point(4, 6);
            this.lblAppId.Name = "lblAppId";
            this.lblAppId.Size = new System.Drawing.Size(76, 13);
            this.lblAppId.TabIndex = 0;
            this.lblAppId.Text = "Application ID:";
            // 
            // grpAppVersions
            // 
            this.grpAppVersions.Controls.Add(this.tblAppVerCheckboxes);
            this.grpAppVersions.Controls.Add(this.lstAppVerLaunchOptionIds);
            this.grpAppVersions.Controls.Add(this.cmbAppVersion);
            this.grpAppVersions.Controls.Add(this.lblAppVersion);
            this.grpAppVersions.Controls.Add(this.txtAppVerEncryptionKey);
            this.grpAppVersions.Controls.Add(this.txtAppVerId);
            this.grpAppVersions.Controls.Add(this.lblAppVerEncryptionKey);
            this.grpAppVersions.Controls.Add(this.lblAppVerLaunchOptionIds);
            this.grpAppVersions.Controls.Add(this.lblAppVerId);
            this.grpAppVersions.Controls.Add(this.txtAppVerDescription);
            this.grpAppVersions.Controls.Add(this.lblAppVerDescription);
            this.grpAppVersions.Location = new System.Drawing.Point(3, 551);
            this.grpAppVersions.Name = "grpAppVersions";
            this.grpAppVersions.Size = new System.Drawing.Size(440, 252);
            this.grpAppVersions.TabIndex = 28;
            this.grpAppVersions.TabStop = false;
            this.grpAppVersions.Text = "Versions";
            // 
            // tblAppVerCheckboxes
            // 
            this.tblAppVerCheckboxes.ColumnCount = 2;
            this.tblAppVerCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppVerCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppVerCheckboxes.Controls.Add(this.chkAppVerIsEncryptionKeyAvailable, 0, 0);
            this.tblAppVerCheckboxes.Controls.Add(this.chkAppVerIsRebased, 1, 0);
            this.tblAppVerCheckboxes.Controls.Add(this.chkAppVerIsNotAvailable, 0, 1);
            this.tblAppVerCheckboxes.Controls.Add(this.chkAppVerIsLongVersionRoll, 1, 1);
            this.tblAppVerCheckboxes.Location = new System.Drawing.Point(6, 199);
            this.tblAppVerCheckboxes.Name = "tblAppVerCheckboxes";
            this.tblAppVerCheckboxes.RowCount = 2;
            this.tblAppVerCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppVerCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppVerCheckboxes.Size = new System.Drawing.Size(428, 47);
            this.tblAppVerCheckboxes.TabIndex = 14;
            // 
            // chkAppVerIsEncryptionKeyAvailable
            // 
            this.chkAppVerIsEncryptionKeyAvailable.AutoSize = true;
            this.chkAppVerIsEncryptionKeyAvailable.Location = new System.Drawing.Point(3, 3);
            this.chkAppVerIsEncryptionKeyAvailable.Name = "chkAppVerIsEncryptionKeyAvailable";
            this.chkAppVerIsEncryptionKeyAvailable.Size = new System.Drawing.Size(154, 17);
            this.chkAppVerIsEncryptionKeyAvailable.TabIndex = 11;
            this.chkAppVerIsEncryptionKeyAvailable.Text = "Is Encryption Key Available";
            this.chkAppVerIsEncryptionKeyAvailable.UseVisualStyleBackColor = true;
            // 
            // chkAppVerIsRebased
            // 
            this.chkAppVerIsRebased.AutoSize = true;
            this.chkAppVerIsRebased.Location = new System.Drawing.Point(217, 3);
            this.chkAppVerIsRebased.Name = "chkAppVerIsRebased";
            this.chkAppVerIsRebased.Size = new System.Drawing.Size(80, 17);
            this.chkAppVerIsRebased.TabIndex = 12;
            this.chkAppVerIsRebased.Text = "Is Rebased";
            this.chkAppVerIsRebased.UseVisualStyleBackColor = true;
            // 
            // chkAppVerIsNotAvailable
            // 
            this.chkAppVerIsNotAvailable.AutoSize = true;
            this.chkAppVerIsNotAvailable.Location = new System.Drawing.Point(3, 26);
            this.chkAppVerIsNotAvailable.Name = "chkAppVerIsNotAvailable";
            this.chkAppVerIsNotAvailable.Size = new System.Drawing.Size(100, 17);
            this.chkAppVerIsNotAvailable.TabIndex = 6;
            this.chkAppVerIsNotAvailable.Text = "Is Not Available";
            this.chkAppVerIsNotAvailable.UseVisualStyleBackColor = true;
            // 
            // chkAppVerIsLongVersionRoll
            // 
            this.chkAppVerIsLongVersionRoll.AutoSize = true;
            this.chkAppVerIsLongVersionRoll.Location = new System.Drawing.Point(217, 26);
            this.chkAppVerIsLongVersionRoll.Name = "chkAppVerIsLongVersionRoll";
            this.chkAppVerIsLongVersionRoll.Size = new System.Drawing.Size(120, 17);
            this.chkAppVerIsLongVersionRoll.TabIndex = 13;
            this.chkAppVerIsLongVersionRoll.Text = "Is Long Version Roll";
            this.chkAppVerIsLongVersionRoll.UseVisualStyleBackColor = true;
            // 
            // lstAppVerLaunchOptionIds
            // 
            this.lstAppVerLaunchOptionIds.FormattingEnabled = true;
            this.lstAppVerLaunchOptionIds.Location = new System.Drawing.Point(111, 98);
            this.lstAppVerLaunchOptionIds.Name = "lstAppVerLaunchOptionIds";
            this.lstAppVerLaunchOptionIds.Size = new System.Drawing.Size(323, 69);
            this.lstAppVerLaunchOptionIds.TabIndex = 8;
            // 
            // cmbAppVersion
            // 
            this.cmbAppVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppVersion.FormattingEnabled = true;
            this.cmbAppVersion.Location = new System.Drawing.Point(111, 19);
            this.cmbAppVersion.Name = "cmbAppVersion";
            this.cmbAppVersion.Size = new System.Drawing.Size(323, 21);
            this.cmbAppVersion.TabIndex = 1;
            this.cmbAppVersion.SelectedIndexChanged += new System.EventHandler(this.cmbAppVersion_SelectedIndexChanged);
            // 
            // lblAppVersion
            // 
            this.lblAppVersion.AutoSize = true;
            this.lblAppVersion.Location = new System.Drawing.Point(6, 22);
            this.lblAppVersion.Name = "lblAppVersion";
            this.lblAppVersion.Size = new System.Drawing.Size(45, 13);
            this.lblAppVersion.TabIndex = 0;
            this.lblAppVersion.Text = "Version:";
            // 
            // txtAppVerEncryptionKey
            // 
            this.txtAppVerEncryptionKey.Location = new System.Drawing.Point(111, 173);
            this.txtAppVerEncryptionKey.Name = "txtAppVerEncryptionKey";
            this.txtAppVerEncryptionKey.ReadOnly = true;
            this.txtAppVerEncryptionKey.Size = new System.Drawing.Size(323, 20);
            this.txtAppVerEncryptionKey.TabIndex = 10;
            // 
            // txtAppVerId
            // 
            this.txtAppVerId.Location = new System.Drawing.Point(111, 72);
            this.txtAppVerId.Name = "txtAppVerId";
            this.txtAppVerId.ReadOnly = true;
            this.txtAppVerId.Size = new System.Drawing.Size(323, 20);
            this.txtAppVerId.TabIndex = 5;
            // 
            // lblAppVerEncryptionKey
            // 
            this.lblAppVerEncryptionKey.AutoSize = true;
            this.lblAppVerEncryptionKey.Location = new System.Drawing.Point(6, 176);
            this.lblAppVerEncryptionKey.Name = "lblAppVerEncryptionKey";
            this.lblAppVerEncryptionKey.Size = new System.Drawing.Size(81, 13);
            this.lblAppVerEncryptionKey.TabIndex = 9;
            this.lblAppVerEncryptionKey.Text = "Encryption Key:";
            // 
            // lblAppVerLaunchOptionIds
            // 
            this.lblAppVerLaunchOptionIds.AutoSize = true;
            this.lblAppVerLaunchOptionIds.Location = new System.Drawing.Point(6, 98);
            this.lblAppVerLaunchOptionIds.Name = "lblAppVerLaunchOptionIds";
            this.lblAppVerLaunchOptionIds.Size = new System.Drawing.Size(99, 13);
            this.lblAppVerLaunchOptionIds.TabIndex = 7;
            this.lblAppVerLaunchOptionIds.Text = "Launch Option IDs:";
            // 
            // lblAppVerId
            // 
            this.lblAppVerId.AutoSize = true;
            this.lblAppVerId.Location = new System.Drawing.Point(6, 75);
            this.lblAppVerId.Name = "lblAppVerId";
            this.lblAppVerId.Size = new System.Drawing.Size(59, 13);
            this.lblAppVerId.TabIndex = 4;
            this.lblAppVerId.Text = "Version ID:";
            // 
            // txtAppVerDescription
            // 
            this.txtAppVerDescription.Location = new System.Drawing.Point(111, 46);
            this.txtAppVerDescription.Name = "txtAppVerDescription";
            this.txtAppVerDescription.ReadOnly = true;
            this.txtAppVerDescription.Size = new System.Drawing.Size(323, 20);
            this.txtAppVerDescription.TabIndex = 3;
            // 
            // lblAppVerDescription
            // 
            this.lblAppVerDescription.AutoSize = true;
            this.lblAppVerDescription.Location = new System.Drawing.Point(6, 49);
            this.lblAppVerDescription.Name = "lblAppVerDescription";
            this.lblAppVerDescription.Size = new System.Drawing.Size(63, 13);
            this.lblAppVerDescription.TabIndex = 2;
            this.lblAppVerDescription.Text = "Description:";
            // 
            // grpAppLaunchOptions
            // 
            this.grpAppLaunchOptions.Controls.Add(this.tblAppLaunchCheckboxes);
            this.grpAppLaunchOptions.Controls.Add(this.cmbAppLaunchOption);
            this.grpAppLaunchOptions.Controls.Add(this.lblAppLaunchOption);
            this.grpAppLaunchOptions.Controls.Add(this.txtAppLaunchIconIdx);
            this.grpAppLaunchOptions.Controls.Add(this.lblAppLaunchIconIdx);
            this.grpAppLaunchOptions.Controls.Add(this.txtAppLaunchCommandLine);
            this.grpAppLaunchOptions.Controls.Add(this.lblAppLaunchCommandLine);
            this.grpAppLaunchOptions.Controls.Add(this.txtAppLaunchDescription);
            this.grpAppLaunchOptions.Controls.Add(this.lblAppLaunchDescription);
            this.grpAppLaunchOptions.Location = new System.Drawing.Point(3, 368);
            this.grpAppLaunchOptions.Name = "grpAppLaunchOptions";
            this.grpAppLaunchOptions.Size = new System.Drawing.Size(440, 177);
            this.grpAppLaunchOptions.TabIndex = 27;
            this.grpAppLaunchOptions.TabStop = false;
            this.grpAppLaunchOptions.Text = "Launch Options";
            // 
            // tblAppLaunchCheckboxes
            // 
            this.tblAppLaunchCheckboxes.ColumnCount = 2;
            this.tblAppLaunchCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppLaunchCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAppLaunchCheckboxes.Controls.Add(this.chkAppLaunchNoDesktopShortcut, 0, 0);
            this.tblAppLaunchCheckboxes.Controls.Add(this.chkAppLaunchNoStartMenuShortcut, 1, 0);
            this.tblAppLaunchCheckboxes.Controls.Add(this.chkAppLaunchLongRunningUnattended, 0, 1);
            this.tblAppLaunchCheckboxes.Location = new System.Drawing.Point(6, 124);
            this.tblAppLaunchCheckboxes.Name = "tblAppLaunchCheckboxes";
            this.tblAppLaunchCheckboxes.RowCount = 2;
            this.tblAppLaunchCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAppLaunchCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAppLaunchCheckboxes.Size = new System.Drawing.Size(428, 47);
            this.tblAppLaunchCheckboxes.TabIndex = 11;
            // 
            // chkAppLaunchNoDesktopShortcut
            // 
            this.chkAppLaunchNoDesktopShortcut.AutoSize = true;
            this.chkAppLaunchNoDesktopShortcut.Location = new System.Drawing.Point(3, 3);
            this.chkAppLaunchNoDesktopShortcut.Name = "chkAppLaunchNoDesktopShortcut";
            this.chkAppLaunchNoDesktopShortcut.Size = new System.Drawing.Size(126, 17);
            this.chkAppLaunchNoDesktopShortcut.TabIndex = 8;
            this.chkAppLaunchNoDesktopShortcut.Text = "No Desktop Shortcut";
            this.chkAppLaunchNoDesktopShortcut.UseVisualStyleBackColor = true;
            // 
            // chkAppLaunchNoStartMenuShortcut
            // 
            this.chkAppLaunchNoStartMenuShortcut.AutoSize = true;
            this.chkAppLaunchNoStartMenuShortcut.Location = new System.Drawing.Point(217, 3);
            this.chkAppLaunchNoStartMenuShortcut.Name = "chkAppLaunchNoStartMenuShortcut";
            this.chkAppLaunchNoStartMenuShortcut.Size = new System.Drawing.Size(138, 17);
            this.chkAppLaunchNoStartMenuShortcut.TabIndex = 9;
            this.chkAppLaunchNoStartMenuShortcut.Text = "No Start Menu Shortcut";
            this.chkAppLaunchNoStartMenuShortcut.UseVisualStyleBackColor = true;
            // 
            // chkAppLaunchLongRunningUnattended
            // 
            this.chkAppLaunchLongRunningUnattended.AutoSize = true;
            this.chkAppLaunchLongRunningUnattended.Location = new System.Drawing.Point(3, 26);
            this.chkAppLaunchLongRunningUnattended.Name = "chkAppLaunchLongRunningUnattended";
            this.chkAppLaunchLongRunningUnattended.Size = new System.Drawing.Size(152, 17);
            this.chkAppLaunchLongRunningUnattended.TabIndex = 10;
            this.chkAppLaunchLongRunningUnattended.Text = "Long Running Unattended";
            this.chkAppLaunchLongRunningUnattended.UseVisualStyleBackColor = true;
            // 
            // cmbAppLaunchOption
            // 
            this.cmbAppLaunchOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppLaunchOption.FormattingEnabled = true;
            this.cmbAppLaunchOption.Location = new System.Drawing.Point(92, 19);
            this.cmbAppLaunchOption.Name = "cmbAppLaunchOption";
            this.cmbAppLaunchOption.Size = new System.Drawing.Size(339, 21);
            this.cmbAppLaunchOption.TabIndex = 1;
            this.cmbAppLaunchOption.SelectedIndexChanged += new System.EventHandler(this.cmbAppLaunchOption_SelectedIndexChanged);
            // 
            // lblAppLaunchOption
            // 
            this.lblAppLaunchOption.AutoSize = true;
            this.lblAppLaunchOption.Location = new System.Drawing.Point(6, 22);
            this.lblAppLaunchOption.Name = "lblAppLaunchOption";
            this.lblAppLaunchOption.Size = new System.Drawing.Size(80, 13);
            this.lblAppLaunchOption.TabIndex = 0;
            this.lblAppLaunchOption.Text = "Launch Option:";
            // 
            // txtAppLaunchIconIdx
            // 
            this.txtAppLaunchIconIdx.Location = new System.Drawing.Point(92, 98);
            this.txtAppLaunchIconIdx.Name = "txtAppLaunchIconIdx";
            this.txtAppLaunchIconIdx.ReadOnly = true;
            this.txtAppLaunchIconIdx.Size = new System.Drawing.Size(339, 20);
            this.txtAppLaunchIconIdx.TabIndex = 7;
            // 
            // lblAppLaunchIconIdx
            // 
            this.lblAppLaunchIconIdx.AutoSize = true;
            this.lblAppLaunchIconIdx.Location = new System.Drawing.Point(6, 101);
            this.lblAppLaunchIconIdx.Name = "lblAppLaunchIconIdx";
            this.lblAppLaunchIconIdx.Size = new System.Drawing.Size(60, 13);
            this.lblAppLaunchIconIdx.TabIndex = 6;
            this.lblAppLaunchIconIdx.Text = "Icon Index:";
            // 
            // txtAppLaunchCommandLine
            // 
            this.txtAppLaunchCommandLine.Location = new System.Drawing.Point(92, 72);
            this.txtAppLaunchCommandLine.Name = "txtAppLaunchCommandLine";
            this.txtAppLaunchCommandLine.ReadOnly = true;
            this.txtAppLaunchCommandLine.Size = new System.Drawing.Size(339, 20);
            this.txtAppLaunchCommandLine.TabIndex = 5;
            // 
            // lblAppLaunchCommandLine
            // 
            this.lblAppLaunchCommandLine.AutoSize = true;
            this.lblAppLaunchCommandLine.Location = new System.Drawing.Point(6, 75);
            this.lblAppLaunchCommandLine.Name = "lblAppLaunchCommandLine";
            this.lblAppLaunchCommandLine.Size = new System.Drawing.Size(80, 13);
            this.lblAppLaunchCommandLine.TabIndex = 4;
            this.lblAppLaunchCommandLine.Text = "Command Line:";
            // 
            // txtAppLaunchDescription
            // 
            this.txtAppLaunchDescription.Location = new System.Drawing.Point(92, 46);
            this.txtAppLaunchDescription.Name = "txtAppLaunchDescription";
            this.txtAppLaunchDescription.ReadOnly = true;
            this.txtAppLaunchDescription.Size = new System.Drawing.Size(339, 20);
            this.txtAppLaunchDescription.TabIndex = 3;
            // 
            // lblAppLaunchDescription
            // 
            this.lblAppLaunchDescription.AutoSize = true;
            this.lblAppLaunchDescription.Location = new System.Drawing.Point(6, 49);
            this.lblAppLaunchDescription.Name = "lblAppLaunchDescription";
            this.lblAppLaunchDescription.Size = new System.Drawing.Size(63, 13);
            this.lblAppLaunchDescription.TabIndex = 2;
            this.lblAppLaunchDescription.Text = "Description:";
            // 
            // txtAppId
            // 
            this.txtAppId.Location = new System.Drawing.Point(151, 3);
            this.txtAppId.Name = "txtAppId";
            this.txtAppId.ReadOnly = true;
            this.txtAppId.Size = new System.Drawing.Size(292, 20);
            this.txtAppId.TabIndex = 1;
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Location = new System.Drawing.Point(3, 32);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(93, 13);
            this.lblAppName.TabIndex = 2;
            this.lblAppName.Text = "Application Name:";
            // 
            // txtAppOfManifestOnlyCache
            // 
            this.txtAppOfManifestOnlyCache.Location = new System.Drawing.Point(151, 289);
            this.txtAppOfManifestOnlyCache.Name = "txtAppOfManifestOnlyCache";
            this.txtAppOfManifestOnlyCache.ReadOnly = true;
            this.txtAppOfManifestOnlyCache.Size = new System.Drawing.Size(292, 20);
            this.txtAppOfManifestOnlyCache.TabIndex = 23;
            // 
            // txtAppName
            // 
            this.txtAppName.Location = new System.Drawing.Point(151, 29);
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.ReadOnly = true;
            this.txtAppName.Size = new System.Drawing.Size(292, 20);
            this.txtAppName.TabIndex = 3;
            // 
            // lblAppOfManifestOnlyCache
            // 
            this.lblAppOfManifestOnlyCache.AutoSize = true;
            this.lblAppOfManifestOnlyCache.Location = new System.Drawing.Point(3, 292);
            this.lblAppOfManifestOnlyCache.Name = "lblAppOfManifestOnlyCache";
            this.lblAppOfManifestOnlyCache.Size = new System.Drawing.Size(142, 13);
            this.lblAppOfManifestOnlyCache.TabIndex = 22;
            this.lblAppOfManifestOnlyCache.Text = "App of Manifest Only Cache:";
            // 
            // lblAppInstallDir
            // 
            this.lblAppInstallDir.AutoSize = true;
            this.lblAppInstallDir.Location = new System.Drawing.Point(3, 58);
            this.lblAppInstallDir.Name = "lblAppInstallDir";
            this.lblAppInstallDir.Size = new System.Drawing.Size(82, 13);
            this.lblAppInstallDir.TabIndex = 4;
            this.lblAppInstallDir.Text = "Install Directory:";
            // 
            // txtAppBetaVersionId
            // 
            this.txtAppBetaVersionId.Location = new System.Drawing.Point(151, 263);
            this.txtAppBetaVersionId.Name = "txtAppBetaVersionId";
            this.txtAppBetaVersionId.ReadOnly = true;
            this.txtAppBetaVersionId.Size = new System.Drawing.Size(292, 20);
            this.txtAppBetaVersionId.TabIndex = 21;
            // 
            // txtAppInstallDir
            // 
            this.txtAppInstallDir.Location = new System.Drawing.Point(151, 55);
            this.txtAppInstallDir.Name = "txtAppInstallDir";
            this.txtAppInstallDir.ReadOnly = true;
            this.txtAppInstallDir.Size = new System.Drawing.Size(292, 20);
            this.txtAppInstallDir.TabIndex = 5;
            // 
            // lblAppBetaVersionId
            // 
            this.lblAppBetaVersionId.AutoSize = true;
            this.lblAppBetaVersionId.Location = new System.Drawing.Point(3, 266);
            this.lblAppBetaVersionId.Name = "lblAppBetaVersionId";
            this.lblAppBetaVersionId.Size = new System.Drawing.Size(84, 13);
            this.lblAppBetaVersionId.TabIndex = 20;
            this.lblAppBetaVersionId.Text = "Beta Version ID:";
            // 
            // lblAppLegacyInstallDir
            // 
            this.lblAppLegacyInstallDir.AutoSize = true;
            this.lblAppLegacyInstallDir.Location = new System.Drawing.Point(3, 84);
            this.lblAppLegacyInstallDir.Name = "lblAppLegacyInstallDir";
            this.lblAppLegacyInstallDir.Size = new System.Drawing.Size(120, 13);
            this.lblAppLegacyInstallDir.TabIndex = 6;
            this.lblAppLegacyInstallDir.Text = "Legacy Install Directory:";
            // 
            // txtAppBetaVersionPassword
            // 
            this.txtAppBetaVersionPassword.Location = new System.Drawing.Point(151, 237);
            this.txtAppBetaVersionPassword.Name = "txtAppBetaVersionPassword";
            this.txtAppBetaVersionPassword.ReadOnly = true;
            this.txtAppBetaVersionPassword.Size = new System.Drawing.Size(292, 20);
            this.txtAppBetaVersionPassword.TabIndex = 19;
            // 
            // txtAppLegacyInstallDir
            // 
            this.txtAppLegacyInstallDir.Location = new System.Drawing.Point(151, 81);
            this.txtAppLegacyInstallDir.Name = "txtAppLegacyInstallDir";
            this.txtAppLegacyInstallDir.ReadOnly = true;
            this.txtAppLegacyInstallDir.Size = new System.Drawing.Size(292, 20);
            this.txtAppLegacyInstallDir.TabIndex = 7;
            // 
            // lblAppBetaVersionPassword
            // 
            this.lblAppBetaVersionPassword.AutoSize = true;
            this.lblAppBetaVersionPassword.Location = new System.Drawing.Point(3, 240);
            this.lblAppBetaVersionPassword.Name = "lblAppBetaVersionPassword";
            this.lblAppBetaVersionPassword.Size = new System.Drawing.Size(119, 13);
            this.lblAppBetaVersionPassword.TabIndex = 18;
            this.lblAppBetaVersionPassword.Text = "Beta Version Password:";
            // 
            // lblAppMinCacheSize
            // 
            this.lblAppMinCacheSize.AutoSize = true;
            this.lblAppMinCacheSize.Location = new System.Drawing.Point(3, 110);
            this.lblAppMinCacheSize.Name = "lblAppMinCacheSize";
            this.lblAppMinCacheSize.Size = new System.Drawing.Size(133, 13);
            this.lblAppMinCacheSize.TabIndex = 8;
            this.lblAppMinCacheSize.Text = "Minimum Cache Size (MB):";
            // 
            // txtAppTrickleVersionId
            // 
            this.txtAppTrickleVersionId.Location = new System.Drawing.Point(151, 211);
            this.txtAppTrickleVersionId.Name = "txtAppTrickleVersionId";
            this.txtAppTrickleVersionId.ReadOnly = true;
            this.txtAppTrickleVersionId.Size = new System.Drawing.Size(292, 20);
            this.txtAppTrickleVersionId.TabIndex = 17;
            // 
            // txtAppMinCacheSize
            // 
            this.txtAppMinCacheSize.Location = new System.Drawing.Point(151, 107);
            this.txtAppMinCacheSize.Name = "txtAppMinCacheSize";
            this.txtAppMinCacheSize.ReadOnly = true;
            this.txtAppMinCacheSize.Size = new System.Drawing.Size(292, 20);
            this.txtAppMinCacheSize.TabIndex = 9;
            // 
            // lblAppTrickleVersionID
            // 
            this.lblAppTrickleVersionID.AutoSize = true;
            this.lblAppTrickleVersionID.Location = new System.Drawing.Point(3, 214);
            this.lblAppTrickleVersionID.Name = "lblAppTrickleVersionID";
            this.lblAppTrickleVersionID.Size = new System.Drawing.Size(94, 13);
            this.lblAppTrickleVersionID.TabIndex = 16;
            this.lblAppTrickleVersionID.Text = "Trickle Version ID:";
            // 
            // lblAppMaxCacheSize
            // 
            this.lblAppMaxCacheSize.AutoSize = true;
            this.lblAppMaxCacheSize.Location = new System.Drawing.Point(3, 136);
            this.lblAppMaxCacheSize.Name = "lblAppMaxCacheSize";
            this.lblAppMaxCacheSize.Size = new System.Drawing.Size(136, 13);
            this.lblAppMaxCacheSize.TabIndex = 10;
            this.lblAppMaxCacheSize.Text = "Maximum Cache Size (MB):";
            // 
            // txtAppCurrentVersionId
            // 
            this.txtAppCurrentVersionId.Location = new System.Drawing.Point(151, 185);
            this.txtAppCurrentVersionId.Name = "txtAppCurrentVersionId";
            this.txtAppCurrentVersionId.ReadOnly = true;
            this.txtAppCurrentVersionId.Size = new System.Drawing.Size(292, 20);
            this.txtAppCurrentVersionId.TabIndex = 15;
            // 
            // txtAppMaxCacheSize
            // 
            this.txtAppMaxCacheSize.Location = new System.Drawing.Point(151, 133);
            this.txtAppMaxCacheSize.Name = "txtAppMaxCacheSize";
            this.txtAppMaxCacheSize.ReadOnly = true;
            this.txtAppMaxCacheSize.Size = new System.Drawing.Size(292, 20);
            this.txtAppMaxCacheSize.TabIndex = 11;
            // 
            // lblAppCurrentVersionID
            // 
            this.lblAppCurrentVersionID.AutoSize = true;
            this.lblAppCurrentVersionID.Location = new System.Drawing.Point(3, 188);
            this.lblAppCurrentVersionID.Name = "lblAppCurrentVersionID";
            this.lblAppCurrentVersionID.Size = new System.Drawing.Size(96, 13);
            this.lblAppCurrentVersionID.TabIndex = 14;
            this.lblAppCurrentVersionID.Text = "Current Version ID:";
            // 
            // lblAppOnFirstLaunch
            // 
            this.lblAppOnFirstLaunch.AutoSize = true;
            this.lblAppOnFirstLaunch.Location = new System.Drawing.Point(3, 162);
            this.lblAppOnFirstLaunch.Name = "lblAppOnFirstLaunch";
            this.lblAppOnFirstLaunch.Size = new System.Drawing.Size(85, 13);
            this.lblAppOnFirstLaunch.TabIndex = 12;
            this.lblAppOnFirstLaunch.Text = "On First Launch:";
            // 
            // txtAppOnFirstLaunch
            // 
            this.txtAppOnFirstLaunch.Location = new System.Drawing.Point(151, 159);
            this.txtAppOnFirstLaunch.Name = "txtAppOnFirstLaunch";
            this.txtAppOnFirstLaunch.ReadOnly = true;
            this.txtAppOnFirstLaunch.Size = new System.Drawing.Size(292, 20);
            this.txtAppOnFirstLaunch.TabIndex = 13;
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Location = new System.Drawing.Point(3, 6);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(62, 13);
            this.lblApplication.TabIndex = 0;
            this.lblApplication.Text = "Application:";
            // 
            // cmbApplication
            // 
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.FormattingEnabled = true;
            this.cmbApplication.Location = new System.Drawing.Point(71, 3);
            this.cmbApplication.MaxDropDownItems = 16;
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Size = new System.Drawing.Size(388, 21);
            this.cmbApplication.TabIndex = 1;
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.cmbApplication_SelectedIndexChanged);
            // 
            // tabSubscriptions
            // 
            this.tabSubscriptions.Controls.Add(this.pnlSubscriptions);
            this.tabSubscriptions.Controls.Add(this.sepSubscriptionTop);
            this.tabSubscriptions.Controls.Add(this.lblSubscription);
            this.tabSubscriptions.Controls.Add(this.cmbSubscription);
            this.tabSubscriptions.Controls.Add(this.label26);
            this.tabSubscriptions.Location = new System.Drawing.Point(4, 22);
            this.tabSubscriptions.Name = "tabSubscriptions";
            this.tabSubscriptions.Size = new System.Drawing.Size(462, 337);
            this.tabSubscriptions.TabIndex = 2;
            this.tabSubscriptions.Text = "Subscriptions";
            this.tabSubscriptions.UseVisualStyleBackColor = true;
            // 
            // pnlSubscriptions
            // 
            this.pnlSubscriptions.AutoScroll = true;
            this.pnlSubscriptions.Controls.Add(this.grpSubDiscounts);
            this.pnlSubscriptions.Controls.Add(this.grpSubAppIds);
            this.pnlSubscriptions.Controls.Add(this.tblSubCheckboxes);
            this.pnlSubscriptions.Controls.Add(this.grpSubPricing);
            this.pnlSubscriptions.Controls.Add(this.lblSubRunLaunchOption);
            this.pnlSubscriptions.Controls.Add(this.lblSubRunApp);
            this.pnlSubscriptions.Controls.Add(this.lblSubTerritoryCode);
            this.pnlSubscriptions.Controls.Add(this.lblSubGameCodeDesc);
            this.pnlSubscriptions.Controls.Add(this.lblSubGameCode);
            this.pnlSubscriptions.Controls.Add(this.lblSubRequiredKeyType);
            this.pnlSubscriptions.Controls.Add(this.lblSubName);
            this.pnlSubscriptions.Controls.Add(this.lblSubscriptionId);
            this.pnlSubscriptions.Controls.Add(this.txtSubRunLaunchOption);
            this.pnlSubscriptions.Controls.Add(this.txtSubRunApp);
            this.pnlSubscriptions.Controls.Add(this.txtSubTerritoryCode);
            this.pnlSubscriptions.Controls.Add(this.txtSubGameCodeDesc);
            this.pnlSubscriptions.Controls.Add(this.txtSubGameCode);
            this.pnlSubscriptions.Controls.Add(this.txtSubRequiredKeyType);
            this.pnlSubscriptions.Controls.Add(this.txtSubName);
            this.pnlSubscriptions.Controls.Add(this.txtSubscriptionId);
            this.pnlSubscriptions.Location = new System.Drawing.Point(0, 30);
            this.pnlSubscriptions.Name = "pnlSubscriptions";
            this.pnlSubscriptions.Size = new System.Drawing.Size(462, 307);
            this.pnlSubscriptions.TabIndex = 3;
            // 
            // grpSubDiscounts
            // 
            this.grpSubDiscounts.Controls.Add(this.grpSubDiscountQualifiers);
            this.grpSubDiscounts.Controls.Add(this.txtSubDiscountAmount);
            this.grpSubDiscounts.Controls.Add(this.lblSubDiscountAmount);
            this.grpSubDiscounts.Controls.Add(this.txtSubDiscountName);
            this.grpSubDiscounts.Controls.Add(this.lblSubDiscountName);
            this.grpSubDiscounts.Controls.Add(this.lblSubDiscount);
            this.grpSubDiscounts.Controls.Add(this.cmbSubDiscount);
            this.grpSubDiscounts.Location = new System.Drawing.Point(3, 492);
            this.grpSubDiscounts.Name = "grpSubDiscounts";
            this.grpSubDiscounts.Size = new System.Drawing.Size(440, 205);
            this.grpSubDiscounts.TabIndex = 4;
            this.grpSubDiscounts.TabStop = false;
            this.grpSubDiscounts.Text = "Discounts";
            // 
            // grpSubDiscountQualifiers
            // 
            this.grpSubDiscountQualifiers.Controls.Add(this.cmbSubDiscountQualifier);
            this.grpSubDiscountQualifiers.Controls.Add(this.lblSubDiscountQualifier);
            this.grpSubDiscountQualifiers.Controls.Add(this.txtSubDiscountQualifierSubscription);
            this.grpSubDiscountQualifiers.Controls.Add(this.lblSubDiscountQualifierSubscription);
            this.grpSubDiscountQualifiers.Controls.Add(this.txtSubDiscountQualifierName);
            this.grpSubDiscountQualifiers.Controls.Add(this.lblSubDiscountQualifierName);
            this.grpSubDiscountQualifiers.Location = new System.Drawing.Point(6, 98);
            this.grpSubDiscountQualifiers.Name = "grpSubDiscountQualifiers";
            this.grpSubDiscountQualifiers.Size = new System.Drawing.Size(428, 101);
            this.grpSubDiscountQualifiers.TabIndex = 6;
            this.grpSubDiscountQualifiers.TabStop = false;
            this.grpSubDiscountQualifiers.Text = "Qualifiers";
            // 
            // cmbSubDiscountQualifier
            // 
            this.cmbSubDiscountQualifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubDiscountQualifier.FormattingEnabled = true;
            this.cmbSubDiscountQualifier.Location = new System.Drawing.Point(105, 19);
            this.cmbSubDiscountQualifier.MaxDropDownItems = 16;
            this.cmbSubDiscountQualifier.Name = "cmbSubDiscountQualifier";
            this.cmbSubDiscountQualifier.Size = new System.Drawing.Size(317, 21);
            this.cmbSubDiscountQualifier.TabIndex = 3;
            this.cmbSubDiscountQualifier.SelectedIndexChanged += new System.EventHandler(this.cmbSubDiscountQualifier_SelectedIndexChanged);
            // 
            // lblSubDiscountQualifier
            // 
            this.lblSubDiscountQualifier.AutoSize = true;
            this.lblSubDiscountQualifier.Location = new System.Drawing.Point(6, 22);
            this.lblSubDiscountQualifier.Name = "lblSubDiscountQualifier";
            this.lblSubDiscountQualifier.Size = new System.Drawing.Size(93, 13);
            this.lblSubDiscountQualifier.TabIndex = 2;
            this.lblSubDiscountQualifier.Text = "Discount Qualifier:";
            // 
            // txtSubDiscountQualifierSubscription
            // 
            this.txtSubDiscountQualifierSubscription.Location = new System.Drawing.Point(105, 72);
            this.txtSubDiscountQualifierSubscription.Name = "txtSubDiscountQualifierSubscription";
            this.txtSubDiscountQualifierSubscription.ReadOnly = true;
            this.txtSubDiscountQualifierSubscription.Size = new System.Drawing.Size(317, 20);
            this.txtSubDiscountQualifierSubscription.TabIndex = 5;
            // 
            // lblSubDiscountQualifierSubscription
            // 
            this.lblSubDiscountQualifierSubscription.AutoSize = true;
            this.lblSubDiscountQualifierSubscription.Location = new System.Drawing.Point(6, 75);
            this.lblSubDiscountQualifierSubscription.Name = "lblSubDiscountQualifierSubscription";
            this.lblSubDiscountQualifierSubscription.Size = new System.Drawing.Size(68, 13);
            this.lblSubDiscountQualifierSubscription.TabIndex = 4;
            this.lblSubDiscountQualifierSubscription.Text = "Subscription:";
            // 
            // txtSubDiscountQualifierName
            // 
            this.txtSubDiscountQualifierName.Location = new System.Drawing.Point(105, 46);
            this.txtSubDiscountQualifierName.Name = "txtSubDiscountQualifierName";
            this.txtSubDiscountQualifierName.ReadOnly = true;
            this.txtSubDiscountQualifierName.Size = new System.Drawing.Size(317, 20);
            this.txtSubDiscountQualifierName.TabIndex = 5;
            // 
            // lblSubDiscountQualifierName
            // 
            this.lblSubDiscountQualifierName.AutoSize = true;
            this.lblSubDiscountQualifierName.Location = new System.Drawing.Point(6, 49);
            this.lblSubDiscountQualifierName.Name = "lblSubDiscountQualifierName";
            this.lblSubDiscountQualifierName.Size = new System.Drawing.Size(38, 13);
            this.lblSubDiscountQualifierName.TabIndex = 4;
            this.lblSubDiscountQualifierName.Text = "Name:";
            // 
            // txtSubDiscountAmount
            // 
            this.txtSubDiscountAmount.Location = new System.Drawing.Point(103, 72);
            this.txtSubDiscountAmount.Name = "txtSubDiscountAmount";
            this.txtSubDiscountAmount.ReadOnly = true;
            this.txtSubDiscountAmount.Size = new System.Drawing.Size(331, 20);
            this.txtSubDiscountAmount.TabIndex = 5;
            // 
            // lblSubDiscountAmount
            // 
            this.lblSubDiscountAmount.AutoSize = true;
            this.lblSubDiscountAmount.Location = new System.Drawing.Point(6, 75);
            this.lblSubDiscountAmount.Name = "lblSubDiscountAmount";
            this.lblSubDiscountAmount.Size = new System.Drawing.Size(91, 13);
            this.lblSubDiscountAmount.TabIndex = 4;
            this.lblSubDiscountAmount.Text = "Discount Amount:";
            // 
            // txtSubDiscountName
            // 
            this.txtSubDiscountName.Location = new System.Drawing.Point(103, 46);
            this.txtSubDiscountName.Name = "txtSubDiscountName";
            this.txtSubDiscountName.ReadOnly = true;
            this.txtSubDiscountName.Size = new System.Drawing.Size(331, 20);
            this.txtSubDiscountName.TabIndex = 5;
            // 
            // lblSubDiscountName
            // 
            this.lblSubDiscountName.AutoSize = true;
            this.lblSubDiscountName.Location = new System.Drawing.Point(6, 49);
            this.lblSubDiscountName.Name = "lblSubDiscountName";
            this.lblSubDiscountName.Size = new System.Drawing.Size(38, 13);
            this.lblSubDiscountName.TabIndex = 4;
            this.lblSubDiscountName.Text = "Name:";
            // 
            // lblSubDiscount
            // 
            this.lblSubDiscount.AutoSize = true;
            this.lblSubDiscount.Location = new System.Drawing.Point(6, 22);
            this.lblSubDiscount.Name = "lblSubDiscount";
            this.lblSubDiscount.Size = new System.Drawing.Size(52, 13);
            this.lblSubDiscount.TabIndex = 2;
            this.lblSubDiscount.Text = "Discount:";
            // 
            // cmbSubDiscount
            // 
            this.cmbSubDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubDiscount.FormattingEnabled = true;
            this.cmbSubDiscount.Location = new System.Drawing.Point(103, 19);
            this.cmbSubDiscount.MaxDropDownItems = 16;
            this.cmbSubDiscount.Name = "cmbSubDiscount";
            this.cmbSubDiscount.Size = new System.Drawing.Size(331, 21);
            this.cmbSubDiscount.TabIndex = 3;
            this.cmbSubDiscount.SelectedIndexChanged += new System.EventHandler(this.cmbSubDiscount_SelectedIndexChanged);
            // 
            // grpSubAppIds
            // 
            this.grpSubAppIds.Controls.Add(this.lstSubAppIds);
            this.grpSubAppIds.Location = new System.Drawing.Point(3, 703);
            this.grpSubAppIds.Name = "grpSubAppIds";
            this.grpSubAppIds.Size = new System.Drawing.Size(440, 185);
            this.grpSubAppIds.TabIndex = 18;
            this.grpSubAppIds.TabStop = false;
            this.grpSubAppIds.Text = "Application IDs";
            // 
            // lstSubAppIds
            // 
            this.lstSubAppIds.FormattingEnabled = true;
            this.lstSubAppIds.Location = new System.Drawing.Point(6, 19);
            this.lstSubAppIds.Name = "lstSubAppIds";
            this.lstSubAppIds.Size = new System.Drawing.Size(428, 160);
            this.lstSubAppIds.TabIndex = 0;
            // 
            // tblSubCheckboxes
            // 
            this.tblSubCheckboxes.ColumnCount = 3;
            this.tblSubCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSubCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSubCheckboxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSubCheckboxes.Controls.Add(this.chkSubIsPreorder, 0, 0);
            this.tblSubCheckboxes.Controls.Add(this.chkSubIsCyberCafe, 1, 0);
            this.tblSubCheckboxes.Controls.Add(this.chkSubIsSteam3Sub, 1, 1);
            this.tblSubCheckboxes.Controls.Add(this.chkSubIsDisabled, 2, 0);
            this.tblSubCheckboxes.Controls.Add(this.chkSubRequiresCD, 0, 1);
            this.tblSubCheckboxes.Location = new System.Drawing.Point(3, 210);
            this.tblSubCheckboxes.Name = "tblSubCheckboxes";
            this.tblSubCheckboxes.RowCount = 2;
            this.tblSubCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSubCheckboxes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSubCheckboxes.Size = new System.Drawing.Size(440, 47);
            this.tblSubCheckboxes.TabIndex = 16;
            // 
            // chkSubIsPreorder
            // 
            this.chkSubIsPreorder.AutoSize = true;
            this.chkSubIsPreorder.Location = new System.Drawing.Point(3, 3);
            this.chkSubIsPreorder.Name = "chkSubIsPreorder";
            this.chkSubIsPreorder.Size = new System.Drawing.Size(77, 17);
            this.chkSubIsPreorder.TabIndex = 0;
            this.chkSubIsPreorder.Text = "Is Preorder";
            this.chkSubIsPreorder.UseVisualStyleBackColor = true;
            // 
            // chkSubIsCyberCafe
            // 
            this.chkSubIsCyberCafe.AutoSize = true;
            this.chkSubIsCyberCafe.Location = new System.Drawing.Point(149, 3);
            this.chkSubIsCyberCafe.Name = "chkSubIsCyberCafe";
            this.chkSubIsCyberCafe.Size = new System.Drawing.Size(89, 17);
            this.chkSubIsCyberCafe.TabIndex = 1;
            this.chkSubIsCyberCafe.Text = "Is Cyber Cafe";
            this.chkSubIsCyberCafe.UseVisualStyleBackColor = true;
            // 
            // chkSubIsSteam3Sub
            // 
            this.chkSubIsSteam3Sub.AutoSize = true;
            this.chkSubIsSteam3Sub.Location = new System.Drawing.Point(149, 26);
            this.chkSubIsSteam3Sub.Name = "chkSubIsSteam3Sub";
            this.chkSubIsSteam3Sub.Size = new System.Drawing.Size(137, 17);
            this.chkSubIsSteam3Sub.TabIndex = 4;
            this.chkSubIsSteam3Sub.Text = "Is Steam 3 Subscription";
            this.chkSubIsSteam3Sub.UseVisualStyleBackColor = true;
            // 
            // chkSubIsDisabled
            // 
            this.chkSubIsDisabled.AutoSize = true;
            this.chkSubIsDisabled.Location = new System.Drawing.Point(295, 3);
            this.chkSubIsDisabled.Name = "chkSubIsDisabled";
            this.chkSubIsDisabled.Size = new System.Drawing.Size(78, 17);
            this.chkSubIsDisabled.TabIndex = 2;
            this.chkSubIsDisabled.Text = "Is Disabled";
            this.chkSubIsDisabled.UseVisualStyleBackColor = true;
            // 
            // chkSubRequiresCD
            // 
            this.chkSubRequiresCD.AutoSize = true;
            this.chkSubRequiresCD.Location = new System.Drawing.Point(3, 26);
            this.chkSubRequiresCD.Name = "chkSubRequiresCD";
            this.chkSubRequiresCD.Size = new System.Drawing.Size(86, 17);
            this.chkSubRequiresCD.TabIndex = 3;
            this.chkSubRequiresCD.Text = "Requires CD";
            this.chkSubRequiresCD.UseVisualStyleBackColor = true;
            // 
            // grpSubPricing
            // 
            this.grpSubPricing.Controls.Add(this.grpSubShipping);
            this.grpSubPricing.Controls.Add(this.grpSubBillingType);
            this.grpSubPricing.Controls.Add(this.txtSubCost);
            this.grpSubPricing.Controls.Add(this.lblSubCost);
            this.grpSubPricing.Location = new System.Drawing.Point(3, 263);
            this.grpSubPricing.Name = "grpSubPricing";
            this.grpSubPricing.Size = new System.Drawing.Size(440, 223);
            this.grpSubPricing.TabIndex = 17;
            this.grpSubPricing.TabStop = false;
            this.grpSubPricing.Text = "Pricing (US Dollars)";
            // 
            // grpSubShipping
            // 
            this.grpSubShipping.Controls.Add(this.chkSubRequiresShippingAddress);
            this.grpSubShipping.Controls.Add(this.txtSubInternationalCost);
            this.grpSubShipping.Controls.Add(this.lblSubInternationalCost);
            this.grpSubShipping.Controls.Add(this.txtSubDomesticCost);
            this.grpSubShipping.Controls.Add(this.lblSubDomesticCost);
            this.grpSubShipping.Location = new System.Drawing.Point(6, 123);
            this.grpSubShipping.Name = "grpSubShipping";
            this.grpSubShipping.Size = new System.Drawing.Size(428, 94);
            this.grpSubShipping.TabIndex = 3;
            this.grpSubShipping.TabStop = false;
            this.grpSubShipping.Text = "Shipping";
            // 
            // chkSubRequiresShippingAddress
            // 
            this.chkSubRequiresShippingAddress.AutoSize = true;
            this.chkSubRequiresShippingAddress.Location = new System.Drawing.Point(6, 19);
            this.chkSubRequiresShippingAddress.Name = "chkSubRequiresShippingAddress";
            this.chkSubRequiresShippingAddress.Size = new System.Drawing.Size(153, 17);
            this.chkSubRequiresShippingAddress.TabIndex = 0;
            this.chkSubRequiresShippingAddress.Text = "Requires Shipping Address";
            this.chkSubRequiresShippingAddress.UseVisualStyleBackColor = true;
            // 
            // txtSubInternationalCost
            // 
            this.txtSubInternationalCost.Location = new System.Drawing.Point(104, 68);
            this.txtSubInternationalCost.Name = "txtSubInternationalCost";
            this.txtSubInternationalCost.ReadOnly = true;
            this.txtSubInternationalCost.Size = new System.Drawing.Size(318, 20);
            this.txtSubInternationalCost.TabIndex = 4;
            // 
            // lblSubInternationalCost
            // 
            this.lblSubInternationalCost.AutoSize = true;
            this.lblSubInternationalCost.Location = new System.Drawing.Point(6, 71);
            this.lblSubInternationalCost.Name = "lblSubInternationalCost";
            this.lblSubInternationalCost.Size = new System.Drawing.Size(92, 13);
            this.lblSubInternationalCost.TabIndex = 3;
            this.lblSubInternationalCost.Text = "International Cost:";
            // 
            // txtSubDomesticCost
            // 
            this.txtSubDomesticCost.Location = new System.Drawing.Point(104, 42);
            this.txtSubDomesticCost.Name = "txtSubDomesticCost";
            this.txtSubDomesticCost.ReadOnly = true;
            this.txtSubDomesticCost.Size = new System.Drawing.Size(318, 20);
            this.txtSubDomesticCost.TabIndex = 2;
            // 
            // lblSubDomesticCost
            // 
            this.lblSubDomesticCost.AutoSize = true;
            this.lblSubDomesticCost.Location = new System.Drawing.Point(6, 45);
            this.lblSubDomesticCost.Name = "lblSubDomesticCost";
            this.lblSubDomesticCost.Size = new System.Drawing.Size(78, 13);
            this.lblSubDomesticCost.TabIndex = 1;
            this.lblSubDomesticCost.Text = "Domestic Cost:";
            // 
            // grpSubBillingType
            // 
            this.grpSubBillingType.Controls.Add(this.tblSubBilling);
            this.grpSubBillingType.Location = new System.Drawing.Point(6, 45);
            this.grpSubBillingType.Name = "grpSubBillingType";
            this.grpSubBillingType.Size = new System.Drawing.Size(428, 72);
            this.grpSubBillingType.TabIndex = 2;
            this.grpSubBillingType.TabStop = false;
            this.grpSubBillingType.Text = "Billing Type";
            // 
            // tblSubBilling
            // 
            this.tblSubBilling.ColumnCount = 2;
            this.tblSubBilling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblSubBilling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblSubBilling.Controls.Add(this.radSubBillingPrepurchase, 1, 1);
            this.tblSubBilling.Controls.Add(this.radSubBillingMonthly, 0, 1);
            this.tblSubBilling.Controls.Add(this.radSubBillingNoCost, 0, 0);
            this.tblSubBilling.Controls.Add(this.radSubBillingOnceOnly, 1, 0);
            this.tblSubBilling.Location = new System.Drawing.Point(6, 19);
            this.tblSubBilling.Name = "tblSubBilling";
            this.tblSubBilling.RowCount = 2;
            this.tblSubBilling.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSubBilling.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSubBilling.Size = new System.Drawing.Size(416, 47);
            this.tblSubBilling.TabIndex = 0;
            // 
            // radSubBillingPrepurchase
            // 
            this.radSubBillingPrepurchase.AutoSize = true;
            this.radSubBillingPrepurchase.Location = new System.Drawing.Point(87, 26);
            this.radSubBillingPrepurchase.Name = "radSubBillingPrepurchase";
            this.radSubBillingPrepurchase.Size = new System.Drawing.Size(125, 17);
            this.radSubBillingPrepurchase.TabIndex = 3;
            this.radSubBillingPrepurchase.TabStop = true;
            this.radSubBillingPrepurchase.Text = "Proof of Prepurchase";
            this.radSubBillingPrepurchase.UseVisualStyleBackColor = true;
            // 
            // radSubBillingMonthly
            // 
            this.radSubBillingMonthly.AutoSize = true;
            this.radSubBillingMonthly.Location = new System.Drawing.Point(3, 26);
            this.radSubBillingMonthly.Name = "radSubBillingMonthly";
            this.radSubBillingMonthly.Size = new System.Drawing.Size(78, 17);
            this.radSubBillingMonthly.TabIndex = 2;
            this.radSubBillingMonthly.TabStop = true;
            this.radSubBillingMonthly.Text = "Bill Monthly";
            this.radSubBillingMonthly.UseVisualStyleBackColor = true;
            // 
            // radSubBillingNoCost
            // 
            this.radSubBillingNoCost.AutoSize = true;
            this.radSubBillingNoCost.Location = new System.Drawing.Point(3, 3);
            this.radSubBillingNoCost.Name = "radSubBillingNoCost";
            this.radSubBillingNoCost.Size = new System.Drawing.Size(63, 17);
            this.radSubBillingNoCost.TabIndex = 0;
            this.radSubBillingNoCost.TabStop = true;
            this.radSubBillingNoCost.Text = "No Cost";
            this.radSubBillingNoCost.UseVisualStyleBackColor = true;
            // 
            // radSubBillingOnceOnly
            // 
            this.radSubBillingOnceOnly.AutoSize = true;
            this.radSubBillingOnceOnly.Location = new System.Drawing.Point(87, 3);
            this.radSubBillingOnceOnly.Name = "radSubBillingOnceOnly";
            this.radSubBillingOnceOnly.Size = new System.Drawing.Size(91, 17);
            this.radSubBillingOnceOnly.TabIndex = 1;
            this.radSubBillingOnceOnly.TabStop = true;
            this.radSubBillingOnceOnly.Text = "Bill Once Only";
            this.radSubBillingOnceOnly.UseVisualStyleBackColor = true;
            // 
            // txtSubCost
            // 
            this.txtSubCost.Location = new System.Drawing.Point(43, 19);
            this.txtSubCost.Name = "txtSubCost";
            this.txtSubCost.ReadOnly = true;
            this.txtSubCost.Size = new System.Drawing.Size(391, 20);
            this.txtSubCost.TabIndex = 1;
            // 
            // lblSubCost
            // 
            this.lblSubCost.AutoSize = true;
            this.lblSubCost.Location = new System.Drawing.Point(6, 22);
            this.lblSubCost.Name = "lblSubCost";
            this.lblSubCost.Size = new System.Drawing.Size(31, 13);
            this.lblSubCost.TabIndex = 0;
            this.lblSubCost.Text = "Cost:";
            // 
            // lblSubRunLaunchOption
            // 
            this.lblSubRunLaunchOption.AutoSize = true;
            this.lblSubRunLaunchOption.Location = new System.Drawing.Point(3, 83);
            this.lblSubRunLaunchOption.Name = "lblSubRunLaunchOption";
            this.lblSubRunLaunchOption.Size = new System.Drawing.Size(170, 13);
            this.lblSubRunLaunchOption.TabIndex = 6;
            this.lblSubRunLaunchOption.Text = "On Subscribe Run Launch Option:";
            // 
            // lblSubRunApp
            // 
            this.lblSubRunApp.AutoSize = true;
            this.lblSubRunApp.Location = new System.Drawing.Point(3, 57);
            this.lblSubRunApp.Name = "lblSubRunApp";
            this.lblSubRunApp.Size = new System.Drawing.Size(152, 13);
            this.lblSubRunApp.TabIndex = 4;
            this.lblSubRunApp.Text = "On Subscribe Run Application:";
            // 
            // lblSubTerritoryCode
            // 
            this.lblSubTerritoryCode.AutoSize = true;
            this.lblSubTerritoryCode.Location = new System.Drawing.Point(3, 187);
            this.lblSubTerritoryCode.Name = "lblSubTerritoryCode";
            this.lblSubTerritoryCode.Size = new System.Drawing.Size(76, 13);
            this.lblSubTerritoryCode.TabIndex = 14;
            this.lblSubTerritoryCode.Text = "Territory Code:";
            // 
            // lblSubGameCodeDesc
            // 
            this.lblSubGameCodeDesc.AutoSize = true;
            this.lblSubGameCodeDesc.Location = new System.Drawing.Point(3, 161);
            this.lblSubGameCodeDesc.Name = "lblSubGameCodeDesc";
            this.lblSubGameCodeDesc.Size = new System.Drawing.Size(122, 13);
            this.lblSubGameCodeDesc.TabIndex = 12;
            this.lblSubGameCodeDesc.Text = "Game Code Description:";
            // 
            // lblSubGameCode
            // 
            this.lblSubGameCode.AutoSize = true;
            this.lblSubGameCode.Location = new System.Drawing.Point(3, 135);
            this.lblSubGameCode.Name = "lblSubGameCode";
            this.lblSubGameCode.Size = new System.Drawing.Size(66, 13);
            this.lblSubGameCode.TabIndex = 10;
            this.lblSubGameCode.Text = "Game Code:";
            // 
            // lblSubRequiredKeyType
            // 
            this.lblSubRequiredKeyType.AutoSize = true;
            this.lblSubRequiredKeyType.Location = new System.Drawing.Point(3, 109);
            this.lblSubRequiredKeyType.Name = "lblSubRequiredKeyType";
            this.lblSubRequiredKeyType.Size = new System.Drawing.Size(101, 13);
            this.lblSubRequiredKeyType.TabIndex = 8;
            this.lblSubRequiredKeyType.Text = "Required Key Type:";
            // 
            // lblSubName
            // 
            this.lblSubName.AutoSize = true;
            this.lblSubName.Location = new System.Drawing.Point(3, 31);
            this.lblSubName.Name = "lblSubName";
            this.lblSubName.Size = new System.Drawing.Size(99, 13);
            this.lblSubName.TabIndex = 2;
            this.lblSubName.Text = "Subscription Name:";
            // 
            // lblSubscriptionId
            // 
            this.lblSubscriptionId.AutoSize = true;
            this.lblSubscriptionId.Location = new System.Drawing.Point(3, 6);
            this.lblSubscriptionId.Name = "lblSubscriptionId";
            this.lblSubscriptionId.Size = new System.Drawing.Size(82, 13);
            this.lblSubscriptionId.TabIndex = 0;
            this.lblSubscriptionId.Text = "Subscription ID:";
            // 
            // txtSubRunLaunchOption
            // 
            this.txtSubRunLaunchOption.Location = new System.Drawing.Point(179, 80);
            this.txtSubRunLaunchOption.Name = "txtSubRunLaunchOption";
            this.txtSubRunLaunchOption.ReadOnly = true;
            this.txtSubRunLaunchOption.Size = new System.Drawing.Size(264, 20);
            this.txtSubRunLaunchOption.TabIndex = 7;
            // 
            // txtSubRunApp
            // 
            this.txtSubRunApp.Location = new System.Drawing.Point(179, 54);
            this.txtSubRunApp.Name = "txtSubRunApp";
            this.txtSubRunApp.ReadOnly = true;
            this.txtSubRunApp.Size = new System.Drawing.Size(264, 20);
            this.txtSubRunApp.TabIndex = 5;
            // 
            // txtSubTerritoryCode
            // 
            this.txtSubTerritoryCode.Location = new System.Drawing.Point(179, 184);
            this.txtSubTerritoryCode.Name = "txtSubTerritoryCode";
            this.txtSubTerritoryCode.ReadOnly = true;
            this.txtSubTerritoryCode.Size = new System.Drawing.Size(264, 20);
            this.txtSubTerritoryCode.TabIndex = 15;
            // 
            // txtSubGameCodeDesc
            // 
            this.txtSubGameCodeDesc.Location = new System.Drawing.Point(179, 158);
            this.txtSubGameCodeDesc.Name = "txtSubGameCodeDesc";
            this.txtSubGameCodeDesc.ReadOnly = true;
            this.txtSubGameCodeDesc.Size = new System.Drawing.Size(264, 20);
            this.txtSubGameCodeDesc.TabIndex = 13;
            // 
            // txtSubGameCode
            // 
            this.txtSubGameCode.Location = new System.Drawing.Point(179, 132);
            this.txtSubGameCode.Name = "txtSubGameCode";
            this.txtSubGameCode.ReadOnly = true;
            this.txtSubGameCode.Size = new System.Drawing.Size(264, 20);
            this.txtSubGameCode.TabIndex = 11;
            // 
            // txtSubRequiredKeyType
            // 
            this.txtSubRequiredKeyType.Location = new System.Drawing.Point(179, 106);
            this.txtSubRequiredKeyType.Name = "txtSubRequiredKeyType";
            this.txtSubRequiredKeyType.ReadOnly = true;
            this.txtSubRequiredKeyType.Size = new System.Drawing.Size(264, 20);
            this.txtSubRequiredKeyType.TabIndex = 9;
            // 
            // txtSubName
            // 
            this.txtSubName.Location = new System.Drawing.Point(179, 28);
            this.txtSubName.Name = "txtSubName";
            this.txtSubName.ReadOnly = true;
            this.txtSubName.Size = new System.Drawing.Size(264, 20);
            this.txtSubName.TabIndex = 3;
            // 
            // txtSubscriptionId
            // 
            this.txtSubscriptionId.Location = new System.Drawing.Point(179, 3);
            this.txtSubscriptionId.Name = "txtSubscriptionId";
            this.txtSubscriptionId.ReadOnly = true;
            this.txtSubscriptionId.Size = new System.Drawing.Size(264, 20);
            this.txtSubscriptionId.TabIndex = 1;
            // 
            // sepSubscriptionTop
            // 
            this.sepSubscriptionTop.Location = new System.Drawing.Point(0, 28);
            this.sepSubscriptionTop.MinimumSize = new System.Drawing.Size(0, 2);
            this.sepSubscriptionTop.Name = "sepSubscriptionTop";
            this.sepSubscriptionTop.Size = new System.Drawing.Size(462, 2);
            this.sepSubscriptionTop.TabIndex = 2;
            this.sepSubscriptionTop.TabStop = false;
            this.sepSubscriptionTop.Type = SteamRegEdit.Controls.SeparatorBar.DisplayType.Horizontal;
            // 
            // lblSubscription
            // 
            this.lblSubscription.AutoSize = true;
            this.lblSubscription.Location = new System.Drawing.Point(3, 6);
            this.lblSubscription.Name = "lblSubscription";
            this.lblSubscription.Size = new System.Drawing.Size(68, 13);
            this.lblSubscription.TabIndex = 0;
            this.lblSubscription.Text = "Subscription:";
            // 
            // cmbSubscription
            // 
            this.cmbSubscription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubscription.FormattingEnabled = true;
            this.cmbSubscription.Location = new System.Drawing.Point(77, 3);
            this.cmbSubscription.MaxDropDownItems = 16;
            this.cmbSubscription.Name = "cmbSubscription";
            this.cmbSubscription.Size = new System.Drawing.Size(382, 21);
            this.cmbSubscription.TabIndex = 1;
            this.cmbSubscription.SelectedIndexChanged += new System.EventHandler(this.cmbSubscription_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 1000);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "label26";
            // 
            // tabMiscInfo
            // 
            this.tabMiscInfo.Controls.Add(this.txtSha1Hash);
            this.tabMiscInfo.Controls.Add(this.lblSha1Hash);
            this.tabMiscInfo.Controls.Add(this.txtLastChangedExistingAppOrSubscriptionTime);
            this.tabMiscInfo.Controls.Add(this.lblLastChangedExistingAppOrSubscriptionTime);
            this.tabMiscInfo.Controls.Add(this.txtVersionNumber);
            this.tabMiscInfo.Controls.Add(this.lblVersionNumber);
            this.tabMiscInfo.Location = new System.Drawing.Point(4, 22);
            this.tabMiscInfo.Name = "tabMiscInfo";
            this.tabMiscInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabMiscInfo.Size = new System.Drawing.Size(462, 337);
            this.tabMiscInfo.TabIndex = 0;
            this.tabMiscInfo.Text = "Miscallaneous";
            this.tabMiscInfo.UseVisualStyleBackColor = true;
            // 
            // txtSha1Hash
            // 
            this.txtSha1Hash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSha1Hash.Location = new System.Drawing.Point(75, 77);
            this.txtSha1Hash.Name = "txtSha1Hash";
            this.txtSha1Hash.ReadOnly = true;
            this.txtSha1Hash.Size = new System.Drawing.Size(381, 20);
            this.txtSha1Hash.TabIndex = 5;
            // 
            // lblSha1Hash
            // 
            this.lblSha1Hash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSha1Hash.AutoSize = true;
            this.lblSha1Hash.Location = new System.Drawing.Point(3, 80);
            this.lblSha1Hash.Name = "lblSha1Hash";
            this.lblSha1Hash.Size = new System.Drawing.Size(66, 13);
            this.lblSha1Hash.TabIndex = 4;
            this.lblSha1Hash.Tag = "";
            this.lblSha1Hash.Text = "SHA1 Hash:";
            // 
            // txtLastChangedExistingAppOrSubscriptionTime
            // 
            this.txtLastChangedExistingAppOrSubscriptionTime.Location = new System.Drawing.Point(6, 51);
            this.txtLastChangedExistingAppOrSubscriptionTime.Name = "txtLastChangedExistingAppOrSubscriptionTime";
            this.txtLastChangedExistingAppOrSubscriptionTime.ReadOnly = true;
            this.txtLastChangedExistingAppOrSubscriptionTime.Size = new System.Drawing.Size(450, 20);
            this.txtLastChangedExistingAppOrSubscriptionTime.TabIndex = 3;
            // 
            // lblLastChangedExistingAppOrSubscriptionTime
            // 
            this.lblLastChangedExistingAppOrSubscriptionTime.AutoSize = true;
            this.lblLastChangedExistingAppOrSubscriptionTime.Location = new System.Drawing.Point(3, 35);
            this.lblLastChangedExistingAppOrSubscriptionTime.Name = "lblLastChangedExistingAppOrSubscriptionTime";
            this.lblLastChangedExistingAppOrSubscriptionTime.Size = new System.Drawing.Size(269, 13);
            this.lblLastChangedExistingAppOrSubscriptionTime.TabIndex = 2;
            this.lblLastChangedExistingAppOrSubscriptionTime.Text = "Last Changed Existing Application or Subscription Time:";
            // 
            // txtVersionNumber
            // 
            this.txtVersionNumber.Location = new System.Drawing.Point(94, 6);
            this.txtVersionNumber.Name = "txtVersionNumber";
            this.txtVersionNumber.ReadOnly = true;
            this.txtVersionNumber.Size = new System.Drawing.Size(100, 20);
            this.txtVersionNumber.TabIndex = 1;
            // 
            // lblVersionNumber
            // 
            this.lblVersionNumber.AutoSize = true;
            this.lblVersionNumber.Location = new System.Drawing.Point(3, 9);
            this.lblVersionNumber.Name = "lblVersionNumber";
            this.lblVersionNumber.Size = new System.Drawing.Size(85, 13);
            this.lblVersionNumber.TabIndex = 0;
            this.lblVersionNumber.Text = "Version Number:";
            // 
            // frmContentDescriptionRecordHandler
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 455);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtValueName);
            this.Controls.Add(this.chkRenameValue);
            this.Controls.Add(this.lblValueName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContentDescriptionRecordHandler";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Content Description Record Viewer";
            this.Load += new System.EventHandler(this.frmContentDescriptionRecordHandler_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabApplications.ResumeLayout(false);
            this.tabApplications.PerformLayout();
            this.pnlApplications.ResumeLayout(false);
            this.pnlApplications.PerformLayout();
            this.tblAppCheckboxes.ResumeLayout(false);
            this.tblAppCheckboxes.PerformLayout();
            this.grpAppUserDefinedRecords.ResumeLayout(false);
            this.grpAppFilesystemRecords.ResumeLayout(false);
            this.grpAppFilesystemRecords.PerformLayout();
            this.grpAppVersions.ResumeLayout(false);
            this.grpAppVersions.PerformLayout();
            this.tblAppVerCheckboxes.ResumeLayout(false);
            this.tblAppVerCheckboxes.PerformLayout();
            this.grpAppLaunchOptions.ResumeLayout(false);
            this.grpAppLaunchOptions.PerformLayout();
            this.tblAppLaunchCheckboxes.ResumeLayout(false);
            this.tblAppLaunchCheckboxes.PerformLayout();
            this.tabSubscriptions.ResumeLayout(false);
            this.tabSubscriptions.PerformLayout();
            this.pnlSubscriptions.ResumeLayout(false);
            this.pnlSubscriptions.PerformLayout();
            this.grpSubDiscounts.ResumeLayout(false);
            this.grpSubDiscounts.PerformLayout();
            this.grpSubDiscountQualifiers.ResumeLayout(false);
            this.grpSubDiscountQualifiers.PerformLayout();
            this.grpSubAppIds.ResumeLayout(false);
            this.tblSubCheckboxes.ResumeLayout(false);
            this.tblSubCheckboxes.PerformLayout();
            this.grpSubPricing.ResumeLayout(false);
            this.grpSubPricing.PerformLayout();
            this.grpSubShipping.ResumeLayout(false);
            this.grpSubShipping.PerformLayout();
            this.grpSubBillingType.ResumeLayout(false);
            this.tblSubBilling.ResumeLayout(false);
            this.tblSubBilling.PerformLayout();
            this.tabMiscInfo.ResumeLayout(false);
            this.tabMiscInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtValueName;
        private System.Windows.Forms.CheckBox chkRenameValue;
        private System.Windows.Forms.Label lblValueName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMiscInfo;
        private System.Windows.Forms.TabPage tabApplications;
        private System.Windows.Forms.TabPage tabSubscriptions;
        private System.Windows.Forms.Label lblSha1Hash;
        private System.Windows.Forms.TextBox txtSha1Hash;
        private System.Windows.Forms.TextBox txtVersionNumber;
        private System.Windows.Forms.Label lblVersionNumber;
        private System.Windows.Forms.Label lblLastChangedExistingAppOrSubscriptionTime;
        private System.Windows.Forms.TextBox txtLastChangedExistingAppOrSubscriptionTime;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.ComboBox cmbApplication;
        private System.Windows.Forms.TextBox txtAppId;
        private System.Windows.Forms.Label lblAppId;
        private System.Windows.Forms.TextBox txtAppName;
        private System.Windows.Forms.Label lblAppName;
        private System.Windows.Forms.TextBox txtAppInstallDir;
        private System.Windows.Forms.Label lblAppInstallDir;
        private System.Windows.Forms.TextBox txtAppLegacyInstallDir;
        private System.Windows.Forms.Label lblAppLegacyInstallDir;
        private System.Windows.Forms.TextBox txtAppMaxCacheSize;
        private System.Windows.Forms.Label lblAppMaxCacheSize;
        private System.Windows.Forms.TextBox txtAppMinCacheSize;
        private System.Windows.Forms.Label lblAppMinCacheSize;
        private System.Windows.Forms.GroupBox grpAppLaunchOptions;
        private System.Windows.Forms.ComboBox cmbAppLaunchOption;
        private System.Windows.Forms.Label lblAppLaunchOption;
        private System.Windows.Forms.TextBox txtAppLaunchDescription;
        private System.Windows.Forms.Label lblAppLaunchDescription;
        private System.Windows.Forms.TextBox txtAppLaunchCommandLine;
        private System.Windows.Forms.Label lblAppLaunchCommandLine;
        private System.Windows.Forms.TextBox txtAppLaunchIconIdx;
        private System.Windows.Forms.Label lblAppLaunchIconIdx;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppLaunchNoDesktopShortcut;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppLaunchNoStartMenuShortcut;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppLaunchLongRunningUnattended;
        private System.Windows.Forms.TextBox txtAppOnFirstLaunch;
        private System.Windows.Forms.Label lblAppOnFirstLaunch;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppIsBandwidthGreedy;
        private System.Windows.Forms.GroupBox grpAppVersions;
        private System.Windows.Forms.ComboBox cmbAppVersion;
        private System.Windows.Forms.Label lblAppVersion;
        private System.Windows.Forms.TextBox txtAppVerDescription;
        private System.Windows.Forms.Label lblAppVerDescription;
        private System.Windows.Forms.TextBox txtAppVerId;
        private System.Windows.Forms.Label lblAppVerId;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppVerIsNotAvailable;
        private System.Windows.Forms.ListBox lstAppVerLaunchOptionIds;
        private System.Windows.Forms.Label lblAppVerLaunchOptionIds;
        private System.Windows.Forms.TextBox txtAppVerEncryptionKey;
        private System.Windows.Forms.Label lblAppVerEncryptionKey;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppVerIsEncryptionKeyAvailable;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppVerIsRebased;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppVerIsLongVersionRoll;
        private System.Windows.Forms.GroupBox grpAppFilesystemRecords;
        private System.Windows.Forms.ComboBox cmbAppFilesystem;
        private System.Windows.Forms.Label lblAppFilesystem;
        private System.Windows.Forms.TextBox txtAppFilesystemAppId;
        private System.Windows.Forms.Label lblAppFilesystemAppId;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppFilesystemIsOptional;
        private System.Windows.Forms.TextBox txtAppFilesystemMountName;
        private System.Windows.Forms.Label lblAppFilesystemMountName;
        private System.Windows.Forms.GroupBox grpAppUserDefinedRecords;
        private System.Windows.Forms.ListView lstAppUserDefinedRecords;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtAppCurrentVersionId;
        private System.Windows.Forms.Label lblAppCurrentVersionID;
        private System.Windows.Forms.TextBox txtAppTrickleVersionId;
        private System.Windows.Forms.Label lblAppTrickleVersionID;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppManifestOnlyApp;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkAppUseFilesystemDvr;
        private System.Windows.Forms.TextBox txtAppOfManifestOnlyCache;
        private System.Windows.Forms.Label lblAppOfManifestOnlyCache;
        private System.Windows.Forms.TextBox txtAppBetaVersionId;
        private System.Windows.Forms.Label lblAppBetaVersionId;
        private System.Windows.Forms.TextBox txtAppBetaVersionPassword;
        private System.Windows.Forms.Label lblAppBetaVersionPassword;
        private System.Windows.Forms.Panel pnlApplications;
        private SteamRegEdit.Controls.SeparatorBar sepApplicationTop;
        private SteamRegEdit.Controls.SeparatorBar sepSubscriptionTop;
        private System.Windows.Forms.Label lblSubscription;
        private System.Windows.Forms.ComboBox cmbSubscription;
        private System.Windows.Forms.Panel pnlSubscriptions;
        private System.Windows.Forms.TextBox txtSubscriptionId;
        private System.Windows.Forms.Label lblSubscriptionId;
        private System.Windows.Forms.Label lblSubName;
        private System.Windows.Forms.TextBox txtSubName;
        private System.Windows.Forms.Label lblSubCost;
        private System.Windows.Forms.TextBox txtSubCost;
        private System.Windows.Forms.Label lblSubRunApp;
        private System.Windows.Forms.TextBox txtSubRunApp;
        private System.Windows.Forms.Label lblSubRunLaunchOption;
        private System.Windows.Forms.TextBox txtSubRunLaunchOption;
        private System.Windows.Forms.Label lblSubRequiredKeyType;
        private System.Windows.Forms.TextBox txtSubRequiredKeyType;
        private System.Windows.Forms.Label lblSubGameCodeDesc;
        private System.Windows.Forms.Label lblSubGameCode;
        private System.Windows.Forms.TextBox txtSubGameCodeDesc;
        private System.Windows.Forms.TextBox txtSubGameCode;
        private System.Windows.Forms.Label lblSubTerritoryCode;
        private System.Windows.Forms.TextBox txtSubTerritoryCode;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkSubIsPreorder;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkSubIsCyberCafe;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkSubIsDisabled;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkSubRequiresCD;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkSubIsSteam3Sub;
        private System.Windows.Forms.GroupBox grpSubPricing;
        private System.Windows.Forms.GroupBox grpSubBillingType;
        private SteamRegEdit.Controls.ReadOnlyRadioButton radSubBillingNoCost;
        private System.Windows.Forms.TableLayoutPanel tblSubBilling;
        private SteamRegEdit.Controls.ReadOnlyRadioButton radSubBillingOnceOnly;
        private SteamRegEdit.Controls.ReadOnlyRadioButton radSubBillingPrepurchase;
        private SteamRegEdit.Controls.ReadOnlyRadioButton radSubBillingMonthly;
        private System.Windows.Forms.GroupBox grpSubShipping;
        private SteamRegEdit.Controls.ReadOnlyCheckBox chkSubRequiresShippingAddress;
        private System.Windows.Forms.TextBox txtSubInternationalCost;
        private System.Windows.Forms.Label lblSubInternationalCost;
        private System.Windows.Forms.TextBox txtSubDomesticCost;
        private System.Windows.Forms.Label lblSubDomesticCost;
        private System.Windows.Forms.TableLayoutPanel tblSubCheckboxes;
        private System.Windows.Forms.GroupBox grpSubAppIds;
        private System.Windows.Forms.ListBox lstSubAppIds;
        private System.Windows.Forms.GroupBox grpSubDiscounts;
        private System.Windows.Forms.Label lblSubDiscount;
        private System.Windows.Forms.ComboBox cmbSubDiscount;
        private System.Windows.Forms.TextBox txtSubDiscountName;
        private System.Windows.Forms.Label lblSubDiscountName;
        private System.Windows.Forms.TextBox txtSubDiscountAmount;
        private System.Windows.Forms.Label lblSubDiscountAmount;
        private System.Windows.Forms.TableLayoutPanel tblAppCheckboxes;
        private System.Windows.Forms.TableLayoutPanel tblAppLaunchCheckboxes;
        private System.Windows.Forms.TableLayoutPanel tblAppVerCheckboxes;
        private System.Windows.Forms.GroupBox grpSubDiscountQualifiers;
        private System.Windows.Forms.ComboBox cmbSubDiscountQualifier;
        private System.Windows.Forms.Label lblSubDiscountQualifier;
        private System.Windows.Forms.TextBox txtSubDiscountQualifierName;
        private System.Windows.Forms.Label lblSubDiscountQualifierName;
        private System.Windows.Forms.TextBox txtSubDiscountQualifierSubscription;
        private System.Windows.Forms.Label lblSubDiscountQualifierSubscription;
    }
}
