namespace AspxFormsGenMVC3
{
    partial class Default
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPageTables = new System.Windows.Forms.TabPage();
            this.TabPageViews = new System.Windows.Forms.TabPage();
            this.TabPageDatabaseSettings = new System.Windows.Forms.TabPage();
            this.TabPageCodeSettings = new System.Windows.Forms.TabPage();
            this.TabPageUISettings = new System.Windows.Forms.TabPage();
            this.TabPageAppSettings = new System.Windows.Forms.TabPage();
            this.ClbxTables = new System.Windows.Forms.CheckedListBox();
            this.BtnLoadTables = new System.Windows.Forms.Button();
            this.BtnClearSelectedTables = new System.Windows.Forms.Button();
            this.LblSelectedTables = new System.Windows.Forms.Label();
            this.ClbxViews = new System.Windows.Forms.CheckedListBox();
            this.BtnLoadViews = new System.Windows.Forms.Button();
            this.BtnClearSelectedViews = new System.Windows.Forms.Button();
            this.LblSelectedViews = new System.Windows.Forms.Label();
            this.LblServer = new System.Windows.Forms.Label();
            this.TxtServer = new System.Windows.Forms.TextBox();
            this.LblDatabase = new System.Windows.Forms.Label();
            this.TxtDatabase = new System.Windows.Forms.TextBox();
            this.LblUserName = new System.Windows.Forms.Label();
            this.TxtUserName = new System.Windows.Forms.TextBox();
            this.LblPassword = new System.Windows.Forms.Label();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.CbxRememberPassword = new System.Windows.Forms.CheckBox();
            this.LblWebsiteName = new System.Windows.Forms.Label();
            this.TxtWebsiteName = new System.Windows.Forms.TextBox();
            this.LblNamespace = new System.Windows.Forms.Label();
            this.TxtNamespace = new System.Windows.Forms.TextBox();
            this.LblDirectory = new System.Windows.Forms.Label();
            this.TxtDirectory = new System.Windows.Forms.TextBox();
            this.BtnBrowseCodeDirectory = new System.Windows.Forms.Button();
            this.LblLanguage = new System.Windows.Forms.Label();
            this.CbxLanguage = new System.Windows.Forms.ComboBox();
            this.GbxGenerateFrom = new System.Windows.Forms.GroupBox();
            this.RbtnGenerateFromAllTables = new System.Windows.Forms.RadioButton();
            this.RbtnGenerateFromAllViews = new System.Windows.Forms.RadioButton();
            this.RbtnGenerateFromSelectedTables = new System.Windows.Forms.RadioButton();
            this.RbtnGenerateFromSelectedViews = new System.Windows.Forms.RadioButton();
            this.GbxGenerateSql = new System.Windows.Forms.GroupBox();
            this.RbtnUseStoredProc = new System.Windows.Forms.RadioButton();
            this.RbtnUseDyanmicSql = new System.Windows.Forms.RadioButton();
            this.GbxStoredProcedure = new System.Windows.Forms.GroupBox();
            this.RbtnNoPrefixOrSuffix = new System.Windows.Forms.RadioButton();
            this.RbtnSpPrefix = new System.Windows.Forms.RadioButton();
            this.TxtSpPrefix = new System.Windows.Forms.TextBox();
            this.RbtnSpSuffix = new System.Windows.Forms.RadioButton();
            this.TxtSpSuffix = new System.Windows.Forms.TextBox();
            this.GbxWebFormsToGenerate = new System.Windows.Forms.GroupBox();
            this.CbxListCrudRedirect = new System.Windows.Forms.CheckBox();
            this.TxtListCrudRedirect = new System.Windows.Forms.TextBox();
            this.CbxAddNewRecord = new System.Windows.Forms.CheckBox();
            this.TxtAdd = new System.Windows.Forms.TextBox();
            this.CbxUpdateRecord = new System.Windows.Forms.CheckBox();
            this.TxtUpdate = new System.Windows.Forms.TextBox();
            this.CbxRecordDetails = new System.Windows.Forms.CheckBox();
            this.TxtDetails = new System.Windows.Forms.TextBox();
            this.CbxListReadOnly = new System.Windows.Forms.CheckBox();
            this.TxtListReadOnly = new System.Windows.Forms.TextBox();
            this.CbxListCrud = new System.Windows.Forms.CheckBox();
            this.TxtListCrud = new System.Windows.Forms.TextBox();
            this.CbxListGroupedBy = new System.Windows.Forms.CheckBox();
            this.TxtListGroupedBy = new System.Windows.Forms.TextBox();
            this.CbxListTotals = new System.Windows.Forms.CheckBox();
            this.TxtListTotals = new System.Windows.Forms.TextBox();
            this.CbxListTotalsGroupedBy = new System.Windows.Forms.CheckBox();
            this.TxtListTotalsGroupedBy = new System.Windows.Forms.TextBox();
            this.CbxListSearch = new System.Windows.Forms.CheckBox();
            this.TxtListSearch = new System.Windows.Forms.TextBox();
            this.CbxUnbound = new System.Windows.Forms.CheckBox();
            this.TxtUnbound = new System.Windows.Forms.TextBox();
            this.GbxThemes = new System.Windows.Forms.GroupBox();
            this.CbxJQueryUITheme = new System.Windows.Forms.ComboBox();
            this.LblAppFilesDirectory = new System.Windows.Forms.Label();
            this.TxtAppFilesDirectory = new System.Windows.Forms.TextBox();
            this.BtnBrowseAppDirectory = new System.Windows.Forms.Button();
            this.GbxOverwriteFiles = new System.Windows.Forms.GroupBox();
            this.CbxOverwriteLayoutPage = new System.Windows.Forms.CheckBox();
            this.CbxOverwriteDbase = new System.Windows.Forms.CheckBox();
            this.CbxOverwriteWebConfig = new System.Windows.Forms.CheckBox();
            this.CbxOverwriteFunctionsFile = new System.Windows.Forms.CheckBox();
            this.CbxOverwriteSiteCss = new System.Windows.Forms.CheckBox();
            this.CbxAutomaticallyOpenTab = new System.Windows.Forms.CheckBox();
            this.BtnRestoreAllSettings = new System.Windows.Forms.Button();
            this.BtnGenerateCode = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnAbout = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.LblProgress = new System.Windows.Forms.Label();
            this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.TabControl1.SuspendLayout();
            this.TabPageTables.SuspendLayout();
            this.TabPageViews.SuspendLayout();
            this.TabPageDatabaseSettings.SuspendLayout();
            this.TabPageCodeSettings.SuspendLayout();
            this.TabPageUISettings.SuspendLayout();
            this.TabPageAppSettings.SuspendLayout();
            this.GbxGenerateFrom.SuspendLayout();
            this.GbxGenerateSql.SuspendLayout();
            this.GbxStoredProcedure.SuspendLayout();
            this.GbxWebFormsToGenerate.SuspendLayout();
            this.GbxThemes.SuspendLayout();
            this.GbxOverwriteFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPageTables);
            this.TabControl1.Controls.Add(this.TabPageViews);
            this.TabControl1.Controls.Add(this.TabPageDatabaseSettings);
            this.TabControl1.Controls.Add(this.TabPageCodeSettings);
            this.TabControl1.Controls.Add(this.TabPageUISettings);
            this.TabControl1.Controls.Add(this.TabPageAppSettings);
            this.TabControl1.Location = new System.Drawing.Point(12, 12);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(616, 400);
            this.TabControl1.TabIndex = 0;
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPageTables
            // 
            this.TabPageTables.Controls.Add(this.ClbxTables);
            this.TabPageTables.Controls.Add(this.BtnLoadTables);
            this.TabPageTables.Controls.Add(this.BtnClearSelectedTables);
            this.TabPageTables.Controls.Add(this.LblSelectedTables);
            this.TabPageTables.Location = new System.Drawing.Point(4, 22);
            this.TabPageTables.Name = "TabPageTables";
            this.TabPageTables.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageTables.Size = new System.Drawing.Size(608, 374);
            this.TabPageTables.TabIndex = 1;
            this.TabPageTables.Text = "Tables";
            this.TabPageTables.UseVisualStyleBackColor = true;
            // 
            // TabPageViews
            // 
            this.TabPageViews.Controls.Add(this.ClbxViews);
            this.TabPageViews.Controls.Add(this.BtnLoadViews);
            this.TabPageViews.Controls.Add(this.BtnClearSelectedViews);
            this.TabPageViews.Controls.Add(this.LblSelectedViews);
            this.TabPageViews.Location = new System.Drawing.Point(4, 22);
            this.TabPageViews.Name = "TabPageViews";
            this.TabPageViews.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageViews.Size = new System.Drawing.Size(608, 374);
            this.TabPageViews.TabIndex = 2;
            this.TabPageViews.Text = "Views";
            this.TabPageViews.UseVisualStyleBackColor = true;
            // 
            // TabPageDatabaseSettings
            // 
            this.TabPageDatabaseSettings.Controls.Add(this.LblServer);
            this.TabPageDatabaseSettings.Controls.Add(this.TxtServer);
            this.TabPageDatabaseSettings.Controls.Add(this.LblDatabase);
            this.TabPageDatabaseSettings.Controls.Add(this.TxtDatabase);
            this.TabPageDatabaseSettings.Controls.Add(this.LblUserName);
            this.TabPageDatabaseSettings.Controls.Add(this.TxtUserName);
            this.TabPageDatabaseSettings.Controls.Add(this.LblPassword);
            this.TabPageDatabaseSettings.Controls.Add(this.TxtPassword);
            this.TabPageDatabaseSettings.Controls.Add(this.CbxRememberPassword);
            this.TabPageDatabaseSettings.Location = new System.Drawing.Point(4, 22);
            this.TabPageDatabaseSettings.Name = "TabPageDatabaseSettings";
            this.TabPageDatabaseSettings.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageDatabaseSettings.Size = new System.Drawing.Size(608, 374);
            this.TabPageDatabaseSettings.TabIndex = 3;
            this.TabPageDatabaseSettings.Text = "Database Settings";
            this.TabPageDatabaseSettings.UseVisualStyleBackColor = true;
            // 
            // TabPageCodeSettings
            // 
            this.TabPageCodeSettings.Controls.Add(this.LblWebsiteName);
            this.TabPageCodeSettings.Controls.Add(this.TxtWebsiteName);
            this.TabPageCodeSettings.Controls.Add(this.LblNamespace);
            this.TabPageCodeSettings.Controls.Add(this.TxtNamespace);
            this.TabPageCodeSettings.Controls.Add(this.LblDirectory);
            this.TabPageCodeSettings.Controls.Add(this.TxtDirectory);
            this.TabPageCodeSettings.Controls.Add(this.BtnBrowseCodeDirectory);
            this.TabPageCodeSettings.Controls.Add(this.LblLanguage);
            this.TabPageCodeSettings.Controls.Add(this.CbxLanguage);
            this.TabPageCodeSettings.Controls.Add(this.GbxGenerateFrom);
            this.TabPageCodeSettings.Controls.Add(this.GbxGenerateSql);
            this.TabPageCodeSettings.Location = new System.Drawing.Point(4, 22);
            this.TabPageCodeSettings.Name = "TabPageCodeSettings";
            this.TabPageCodeSettings.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageCodeSettings.Size = new System.Drawing.Size(608, 374);
            this.TabPageCodeSettings.TabIndex = 4;
            this.TabPageCodeSettings.Text = "Code Settings";
            this.TabPageCodeSettings.UseVisualStyleBackColor = true;
            // 
            // TabPageUISettings
            // 
            this.TabPageUISettings.Controls.Add(this.GbxWebFormsToGenerate);
            this.TabPageUISettings.Controls.Add(this.GbxThemes);
            this.TabPageUISettings.Location = new System.Drawing.Point(4, 22);
            this.TabPageUISettings.Name = "TabPageUISettings";
            this.TabPageUISettings.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageUISettings.Size = new System.Drawing.Size(608, 374);
            this.TabPageUISettings.TabIndex = 5;
            this.TabPageUISettings.Text = "UI Settings";
            this.TabPageUISettings.UseVisualStyleBackColor = true;
            // 
            // TabPageAppSettings
            // 
            this.TabPageAppSettings.Controls.Add(this.LblAppFilesDirectory);
            this.TabPageAppSettings.Controls.Add(this.TxtAppFilesDirectory);
            this.TabPageAppSettings.Controls.Add(this.BtnBrowseAppDirectory);
            this.TabPageAppSettings.Controls.Add(this.GbxOverwriteFiles);
            this.TabPageAppSettings.Controls.Add(this.CbxAutomaticallyOpenTab);
            this.TabPageAppSettings.Controls.Add(this.BtnRestoreAllSettings);
            this.TabPageAppSettings.Location = new System.Drawing.Point(4, 22);
            this.TabPageAppSettings.Name = "TabPageAppSettings";
            this.TabPageAppSettings.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageAppSettings.Size = new System.Drawing.Size(608, 374);
            this.TabPageAppSettings.TabIndex = 6;
            this.TabPageAppSettings.Text = "App Settings";
            this.TabPageAppSettings.UseVisualStyleBackColor = true;
            // 
            // ClbxTables
            // 
            this.ClbxTables.CheckOnClick = true;
            this.ClbxTables.FormattingEnabled = true;
            this.ClbxTables.Location = new System.Drawing.Point(12, 12);
            this.ClbxTables.Name = "ClbxTables";
            this.ClbxTables.Size = new System.Drawing.Size(400, 349);
            this.ClbxTables.TabIndex = 7;
            this.ClbxTables.SelectedIndexChanged += new System.EventHandler(this.ClbxTables_SelectedIndexChanged);
            // 
            // BtnLoadTables
            // 
            this.BtnLoadTables.Location = new System.Drawing.Point(420, 12);
            this.BtnLoadTables.Name = "BtnLoadTables";
            this.BtnLoadTables.Size = new System.Drawing.Size(176, 28);
            this.BtnLoadTables.TabIndex = 8;
            this.BtnLoadTables.Text = "Load Tables";
            this.BtnLoadTables.UseVisualStyleBackColor = true;
            this.BtnLoadTables.Click += new System.EventHandler(this.BtnLoadTables_Click);
            // 
            // BtnClearSelectedTables
            // 
            this.BtnClearSelectedTables.Location = new System.Drawing.Point(420, 46);
            this.BtnClearSelectedTables.Name = "BtnClearSelectedTables";
            this.BtnClearSelectedTables.Size = new System.Drawing.Size(176, 28);
            this.BtnClearSelectedTables.TabIndex = 9;
            this.BtnClearSelectedTables.Text = "Clear Selected Tables";
            this.BtnClearSelectedTables.UseVisualStyleBackColor = true;
            this.BtnClearSelectedTables.Click += new System.EventHandler(this.BtnClearSelectedTables_Click);
            // 
            // LblSelectedTables
            // 
            this.LblSelectedTables.Location = new System.Drawing.Point(420, 84);
            this.LblSelectedTables.Name = "LblSelectedTables";
            this.LblSelectedTables.Size = new System.Drawing.Size(176, 80);
            this.LblSelectedTables.TabIndex = 10;
            this.LblSelectedTables.Text = "Choose Selected Tables under the Code Settings tab to pick the tables to generate code for.";
            // 
            // ClbxViews
            // 
            this.ClbxViews.CheckOnClick = true;
            this.ClbxViews.FormattingEnabled = true;
            this.ClbxViews.Location = new System.Drawing.Point(12, 12);
            this.ClbxViews.Name = "ClbxViews";
            this.ClbxViews.Size = new System.Drawing.Size(400, 349);
            this.ClbxViews.TabIndex = 11;
            this.ClbxViews.SelectedIndexChanged += new System.EventHandler(this.ClbxViews_SelectedIndexChanged);
            // 
            // BtnLoadViews
            // 
            this.BtnLoadViews.Location = new System.Drawing.Point(420, 12);
            this.BtnLoadViews.Name = "BtnLoadViews";
            this.BtnLoadViews.Size = new System.Drawing.Size(176, 28);
            this.BtnLoadViews.TabIndex = 12;
            this.BtnLoadViews.Text = "Load Views";
            this.BtnLoadViews.UseVisualStyleBackColor = true;
            this.BtnLoadViews.Click += new System.EventHandler(this.BtnLoadViews_Click);
            // 
            // BtnClearSelectedViews
            // 
            this.BtnClearSelectedViews.Location = new System.Drawing.Point(420, 46);
            this.BtnClearSelectedViews.Name = "BtnClearSelectedViews";
            this.BtnClearSelectedViews.Size = new System.Drawing.Size(176, 28);
            this.BtnClearSelectedViews.TabIndex = 13;
            this.BtnClearSelectedViews.Text = "Clear Selected Views";
            this.BtnClearSelectedViews.UseVisualStyleBackColor = true;
            this.BtnClearSelectedViews.Click += new System.EventHandler(this.BtnClearSelectedViews_Click);
            // 
            // LblSelectedViews
            // 
            this.LblSelectedViews.Location = new System.Drawing.Point(420, 84);
            this.LblSelectedViews.Name = "LblSelectedViews";
            this.LblSelectedViews.Size = new System.Drawing.Size(176, 80);
            this.LblSelectedViews.TabIndex = 14;
            this.LblSelectedViews.Text = "Choose Selected Views under the Code Settings tab to pick the views to generate code for.";
            // 
            // LblServer
            // 
            this.LblServer.AutoSize = true;
            this.LblServer.Location = new System.Drawing.Point(12, 18);
            this.LblServer.Name = "LblServer";
            this.LblServer.TabIndex = 15;
            this.LblServer.Text = "Server";
            // 
            // TxtServer
            // 
            this.TxtServer.Location = new System.Drawing.Point(160, 15);
            this.TxtServer.Name = "TxtServer";
            this.TxtServer.Size = new System.Drawing.Size(300, 20);
            this.TxtServer.TabIndex = 16;
            // 
            // LblDatabase
            // 
            this.LblDatabase.AutoSize = true;
            this.LblDatabase.Location = new System.Drawing.Point(12, 48);
            this.LblDatabase.Name = "LblDatabase";
            this.LblDatabase.TabIndex = 17;
            this.LblDatabase.Text = "Database Name";
            // 
            // TxtDatabase
            // 
            this.TxtDatabase.Location = new System.Drawing.Point(160, 45);
            this.TxtDatabase.Name = "TxtDatabase";
            this.TxtDatabase.Size = new System.Drawing.Size(300, 20);
            this.TxtDatabase.TabIndex = 18;
            // 
            // LblUserName
            // 
            this.LblUserName.AutoSize = true;
            this.LblUserName.Location = new System.Drawing.Point(12, 78);
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.TabIndex = 19;
            this.LblUserName.Text = "Username";
            // 
            // TxtUserName
            // 
            this.TxtUserName.Location = new System.Drawing.Point(160, 75);
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.Size = new System.Drawing.Size(300, 20);
            this.TxtUserName.TabIndex = 20;
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new System.Drawing.Point(12, 108);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.TabIndex = 21;
            this.LblPassword.Text = "Password";
            // 
            // TxtPassword
            // 
            this.TxtPassword.Location = new System.Drawing.Point(160, 105);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(300, 20);
            this.TxtPassword.TabIndex = 22;
            // 
            // CbxRememberPassword
            // 
            this.CbxRememberPassword.AutoSize = true;
            this.CbxRememberPassword.Location = new System.Drawing.Point(160, 135);
            this.CbxRememberPassword.Name = "CbxRememberPassword";
            this.CbxRememberPassword.TabIndex = 23;
            this.CbxRememberPassword.Text = "Remember Password";
            this.CbxRememberPassword.UseVisualStyleBackColor = true;
            this.CbxRememberPassword.CheckedChanged += new System.EventHandler(this.CbxRememberPassword_CheckedChanged);
            // 
            // LblWebsiteName
            // 
            this.LblWebsiteName.AutoSize = true;
            this.LblWebsiteName.Location = new System.Drawing.Point(12, 18);
            this.LblWebsiteName.Name = "LblWebsiteName";
            this.LblWebsiteName.TabIndex = 24;
            this.LblWebsiteName.Text = "Web Application Name";
            // 
            // TxtWebsiteName
            // 
            this.TxtWebsiteName.Location = new System.Drawing.Point(160, 15);
            this.TxtWebsiteName.Name = "TxtWebsiteName";
            this.TxtWebsiteName.Size = new System.Drawing.Size(300, 20);
            this.TxtWebsiteName.TabIndex = 25;
            // 
            // LblNamespace
            // 
            this.LblNamespace.AutoSize = true;
            this.LblNamespace.Location = new System.Drawing.Point(12, 48);
            this.LblNamespace.Name = "LblNamespace";
            this.LblNamespace.TabIndex = 26;
            this.LblNamespace.Text = "Namespace";
            // 
            // TxtNamespace
            // 
            this.TxtNamespace.Location = new System.Drawing.Point(160, 45);
            this.TxtNamespace.Name = "TxtNamespace";
            this.TxtNamespace.Size = new System.Drawing.Size(300, 20);
            this.TxtNamespace.TabIndex = 27;
            // 
            // LblDirectory
            // 
            this.LblDirectory.AutoSize = true;
            this.LblDirectory.Location = new System.Drawing.Point(12, 78);
            this.LblDirectory.Name = "LblDirectory";
            this.LblDirectory.TabIndex = 28;
            this.LblDirectory.Text = "Directory";
            // 
            // TxtDirectory
            // 
            this.TxtDirectory.Location = new System.Drawing.Point(160, 75);
            this.TxtDirectory.Name = "TxtDirectory";
            this.TxtDirectory.Size = new System.Drawing.Size(300, 20);
            this.TxtDirectory.TabIndex = 29;
            // 
            // BtnBrowseCodeDirectory
            // 
            this.BtnBrowseCodeDirectory.Location = new System.Drawing.Point(466, 73);
            this.BtnBrowseCodeDirectory.Name = "BtnBrowseCodeDirectory";
            this.BtnBrowseCodeDirectory.Size = new System.Drawing.Size(80, 23);
            this.BtnBrowseCodeDirectory.TabIndex = 30;
            this.BtnBrowseCodeDirectory.Text = "Browse...";
            this.BtnBrowseCodeDirectory.UseVisualStyleBackColor = true;
            this.BtnBrowseCodeDirectory.Click += new System.EventHandler(this.BtnBrowseCodeDirectory_Click);
            // 
            // LblLanguage
            // 
            this.LblLanguage.AutoSize = true;
            this.LblLanguage.Location = new System.Drawing.Point(12, 108);
            this.LblLanguage.Name = "LblLanguage";
            this.LblLanguage.TabIndex = 31;
            this.LblLanguage.Text = "Language";
            // 
            // CbxLanguage
            // 
            this.CbxLanguage.Items.AddRange(new object[] {
            "C#",
            "VB.NET"});
            this.CbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxLanguage.FormattingEnabled = true;
            this.CbxLanguage.Location = new System.Drawing.Point(160, 105);
            this.CbxLanguage.Name = "CbxLanguage";
            this.CbxLanguage.Size = new System.Drawing.Size(120, 21);
            this.CbxLanguage.TabIndex = 32;
            this.CbxLanguage.SelectedIndexChanged += new System.EventHandler(this.CbxLanguage_SelectedIndexChanged);
            // 
            // GbxGenerateFrom
            // 
            this.GbxGenerateFrom.Controls.Add(this.RbtnGenerateFromAllTables);
            this.GbxGenerateFrom.Controls.Add(this.RbtnGenerateFromAllViews);
            this.GbxGenerateFrom.Controls.Add(this.RbtnGenerateFromSelectedTables);
            this.GbxGenerateFrom.Controls.Add(this.RbtnGenerateFromSelectedViews);
            this.GbxGenerateFrom.Location = new System.Drawing.Point(12, 140);
            this.GbxGenerateFrom.Name = "GbxGenerateFrom";
            this.GbxGenerateFrom.Size = new System.Drawing.Size(280, 130);
            this.GbxGenerateFrom.TabIndex = 33;
            this.GbxGenerateFrom.Text = "Generate From";
            // 
            // RbtnGenerateFromAllTables
            // 
            this.RbtnGenerateFromAllTables.AutoSize = true;
            this.RbtnGenerateFromAllTables.Location = new System.Drawing.Point(10, 20);
            this.RbtnGenerateFromAllTables.Name = "RbtnGenerateFromAllTables";
            this.RbtnGenerateFromAllTables.TabIndex = 34;
            this.RbtnGenerateFromAllTables.Text = "All Tables";
            this.RbtnGenerateFromAllTables.UseVisualStyleBackColor = true;
            this.RbtnGenerateFromAllTables.CheckedChanged += new System.EventHandler(this.RbtnGenerateFromAllTables_CheckedChanged);
            // 
            // RbtnGenerateFromAllViews
            // 
            this.RbtnGenerateFromAllViews.AutoSize = true;
            this.RbtnGenerateFromAllViews.Location = new System.Drawing.Point(10, 45);
            this.RbtnGenerateFromAllViews.Name = "RbtnGenerateFromAllViews";
            this.RbtnGenerateFromAllViews.TabIndex = 35;
            this.RbtnGenerateFromAllViews.Text = "All Views";
            this.RbtnGenerateFromAllViews.UseVisualStyleBackColor = true;
            this.RbtnGenerateFromAllViews.CheckedChanged += new System.EventHandler(this.RbtnGenerateFromAllViews_CheckedChanged);
            // 
            // RbtnGenerateFromSelectedTables
            // 
            this.RbtnGenerateFromSelectedTables.AutoSize = true;
            this.RbtnGenerateFromSelectedTables.Location = new System.Drawing.Point(10, 70);
            this.RbtnGenerateFromSelectedTables.Name = "RbtnGenerateFromSelectedTables";
            this.RbtnGenerateFromSelectedTables.TabIndex = 36;
            this.RbtnGenerateFromSelectedTables.Text = "Selected Tables";
            this.RbtnGenerateFromSelectedTables.UseVisualStyleBackColor = true;
            this.RbtnGenerateFromSelectedTables.CheckedChanged += new System.EventHandler(this.RbtnGenerateFromSelectedTables_CheckedChanged);
            // 
            // RbtnGenerateFromSelectedViews
            // 
            this.RbtnGenerateFromSelectedViews.AutoSize = true;
            this.RbtnGenerateFromSelectedViews.Location = new System.Drawing.Point(10, 95);
            this.RbtnGenerateFromSelectedViews.Name = "RbtnGenerateFromSelectedViews";
            this.RbtnGenerateFromSelectedViews.TabIndex = 37;
            this.RbtnGenerateFromSelectedViews.Text = "Selected Views";
            this.RbtnGenerateFromSelectedViews.UseVisualStyleBackColor = true;
            this.RbtnGenerateFromSelectedViews.CheckedChanged += new System.EventHandler(this.RbtnGenerateFromSelectedViews_CheckedChanged);
            // 
            // GbxGenerateSql
            // 
            this.GbxGenerateSql.Controls.Add(this.RbtnUseStoredProc);
            this.GbxGenerateSql.Controls.Add(this.RbtnUseDyanmicSql);
            this.GbxGenerateSql.Controls.Add(this.GbxStoredProcedure);
            this.GbxGenerateSql.Location = new System.Drawing.Point(300, 140);
            this.GbxGenerateSql.Name = "GbxGenerateSql";
            this.GbxGenerateSql.Size = new System.Drawing.Size(296, 220);
            this.GbxGenerateSql.TabIndex = 38;
            this.GbxGenerateSql.Text = "Generate SQL";
            // 
            // RbtnUseStoredProc
            // 
            this.RbtnUseStoredProc.AutoSize = true;
            this.RbtnUseStoredProc.Location = new System.Drawing.Point(10, 20);
            this.RbtnUseStoredProc.Name = "RbtnUseStoredProc";
            this.RbtnUseStoredProc.TabIndex = 39;
            this.RbtnUseStoredProc.Text = "Use Stored Procedures";
            this.RbtnUseStoredProc.UseVisualStyleBackColor = true;
            this.RbtnUseStoredProc.CheckedChanged += new System.EventHandler(this.RbtnUseStoredProc_CheckedChanged);
            // 
            // RbtnUseDyanmicSql
            // 
            this.RbtnUseDyanmicSql.AutoSize = true;
            this.RbtnUseDyanmicSql.Location = new System.Drawing.Point(10, 45);
            this.RbtnUseDyanmicSql.Name = "RbtnUseDyanmicSql";
            this.RbtnUseDyanmicSql.TabIndex = 40;
            this.RbtnUseDyanmicSql.Text = "Use Dynamic SQL";
            this.RbtnUseDyanmicSql.UseVisualStyleBackColor = true;
            this.RbtnUseDyanmicSql.CheckedChanged += new System.EventHandler(this.RbtnUseDyanmicSql_CheckedChanged);
            // 
            // GbxStoredProcedure
            // 
            this.GbxStoredProcedure.Controls.Add(this.RbtnNoPrefixOrSuffix);
            this.GbxStoredProcedure.Controls.Add(this.RbtnSpPrefix);
            this.GbxStoredProcedure.Controls.Add(this.TxtSpPrefix);
            this.GbxStoredProcedure.Controls.Add(this.RbtnSpSuffix);
            this.GbxStoredProcedure.Controls.Add(this.TxtSpSuffix);
            this.GbxStoredProcedure.Location = new System.Drawing.Point(10, 75);
            this.GbxStoredProcedure.Name = "GbxStoredProcedure";
            this.GbxStoredProcedure.Size = new System.Drawing.Size(276, 130);
            this.GbxStoredProcedure.TabIndex = 41;
            this.GbxStoredProcedure.Text = "Stored Procedure Names";
            // 
            // RbtnNoPrefixOrSuffix
            // 
            this.RbtnNoPrefixOrSuffix.AutoSize = true;
            this.RbtnNoPrefixOrSuffix.Location = new System.Drawing.Point(10, 20);
            this.RbtnNoPrefixOrSuffix.Name = "RbtnNoPrefixOrSuffix";
            this.RbtnNoPrefixOrSuffix.TabIndex = 42;
            this.RbtnNoPrefixOrSuffix.Text = "No Prefix or Suffix";
            this.RbtnNoPrefixOrSuffix.UseVisualStyleBackColor = true;
            this.RbtnNoPrefixOrSuffix.CheckedChanged += new System.EventHandler(this.RbtnNoPrefixOrSuffix_CheckedChanged);
            // 
            // RbtnSpPrefix
            // 
            this.RbtnSpPrefix.AutoSize = true;
            this.RbtnSpPrefix.Location = new System.Drawing.Point(10, 50);
            this.RbtnSpPrefix.Name = "RbtnSpPrefix";
            this.RbtnSpPrefix.TabIndex = 43;
            this.RbtnSpPrefix.Text = "Prefix";
            this.RbtnSpPrefix.UseVisualStyleBackColor = true;
            this.RbtnSpPrefix.CheckedChanged += new System.EventHandler(this.RbtnSpPrefix_CheckedChanged);
            // 
            // TxtSpPrefix
            // 
            this.TxtSpPrefix.Location = new System.Drawing.Point(100, 48);
            this.TxtSpPrefix.Name = "TxtSpPrefix";
            this.TxtSpPrefix.Size = new System.Drawing.Size(160, 20);
            this.TxtSpPrefix.TabIndex = 44;
            // 
            // RbtnSpSuffix
            // 
            this.RbtnSpSuffix.AutoSize = true;
            this.RbtnSpSuffix.Location = new System.Drawing.Point(10, 80);
            this.RbtnSpSuffix.Name = "RbtnSpSuffix";
            this.RbtnSpSuffix.TabIndex = 45;
            this.RbtnSpSuffix.Text = "Suffix";
            this.RbtnSpSuffix.UseVisualStyleBackColor = true;
            this.RbtnSpSuffix.CheckedChanged += new System.EventHandler(this.RbtnSpSuffix_CheckedChanged);
            // 
            // TxtSpSuffix
            // 
            this.TxtSpSuffix.Location = new System.Drawing.Point(100, 78);
            this.TxtSpSuffix.Name = "TxtSpSuffix";
            this.TxtSpSuffix.Size = new System.Drawing.Size(160, 20);
            this.TxtSpSuffix.TabIndex = 46;
            // 
            // GbxWebFormsToGenerate
            // 
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxListCrudRedirect);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtListCrudRedirect);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxAddNewRecord);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtAdd);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxUpdateRecord);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtUpdate);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxRecordDetails);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtDetails);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxListReadOnly);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtListReadOnly);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxListCrud);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtListCrud);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxListGroupedBy);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtListGroupedBy);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxListTotals);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtListTotals);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxListTotalsGroupedBy);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtListTotalsGroupedBy);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxListSearch);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtListSearch);
            this.GbxWebFormsToGenerate.Controls.Add(this.CbxUnbound);
            this.GbxWebFormsToGenerate.Controls.Add(this.TxtUnbound);
            this.GbxWebFormsToGenerate.Location = new System.Drawing.Point(12, 8);
            this.GbxWebFormsToGenerate.Name = "GbxWebFormsToGenerate";
            this.GbxWebFormsToGenerate.Size = new System.Drawing.Size(584, 300);
            this.GbxWebFormsToGenerate.TabIndex = 47;
            this.GbxWebFormsToGenerate.Text = "Views to Generate";
            // 
            // CbxListCrudRedirect
            // 
            this.CbxListCrudRedirect.AutoSize = true;
            this.CbxListCrudRedirect.Location = new System.Drawing.Point(10, 20);
            this.CbxListCrudRedirect.Name = "CbxListCrudRedirect";
            this.CbxListCrudRedirect.TabIndex = 48;
            this.CbxListCrudRedirect.Text = "List with Add, Edit Redirect, & Delete";
            this.CbxListCrudRedirect.UseVisualStyleBackColor = true;
            this.CbxListCrudRedirect.CheckedChanged += new System.EventHandler(this.CbxListCrudRedirect_CheckedChanged);
            // 
            // TxtListCrudRedirect
            // 
            this.TxtListCrudRedirect.Location = new System.Drawing.Point(310, 18);
            this.TxtListCrudRedirect.Name = "TxtListCrudRedirect";
            this.TxtListCrudRedirect.Size = new System.Drawing.Size(250, 20);
            this.TxtListCrudRedirect.TabIndex = 49;
            // 
            // CbxAddNewRecord
            // 
            this.CbxAddNewRecord.AutoSize = true;
            this.CbxAddNewRecord.Location = new System.Drawing.Point(10, 45);
            this.CbxAddNewRecord.Name = "CbxAddNewRecord";
            this.CbxAddNewRecord.TabIndex = 50;
            this.CbxAddNewRecord.Text = "Add New Record";
            this.CbxAddNewRecord.UseVisualStyleBackColor = true;
            this.CbxAddNewRecord.CheckedChanged += new System.EventHandler(this.CbxAddNewRecord_CheckedChanged);
            // 
            // TxtAdd
            // 
            this.TxtAdd.Location = new System.Drawing.Point(310, 43);
            this.TxtAdd.Name = "TxtAdd";
            this.TxtAdd.Size = new System.Drawing.Size(250, 20);
            this.TxtAdd.TabIndex = 51;
            // 
            // CbxUpdateRecord
            // 
            this.CbxUpdateRecord.AutoSize = true;
            this.CbxUpdateRecord.Location = new System.Drawing.Point(10, 70);
            this.CbxUpdateRecord.Name = "CbxUpdateRecord";
            this.CbxUpdateRecord.TabIndex = 52;
            this.CbxUpdateRecord.Text = "Update Record";
            this.CbxUpdateRecord.UseVisualStyleBackColor = true;
            this.CbxUpdateRecord.CheckedChanged += new System.EventHandler(this.CbxUpdateRecord_CheckedChanged);
            // 
            // TxtUpdate
            // 
            this.TxtUpdate.Location = new System.Drawing.Point(310, 68);
            this.TxtUpdate.Name = "TxtUpdate";
            this.TxtUpdate.Size = new System.Drawing.Size(250, 20);
            this.TxtUpdate.TabIndex = 53;
            // 
            // CbxRecordDetails
            // 
            this.CbxRecordDetails.AutoSize = true;
            this.CbxRecordDetails.Location = new System.Drawing.Point(10, 95);
            this.CbxRecordDetails.Name = "CbxRecordDetails";
            this.CbxRecordDetails.TabIndex = 54;
            this.CbxRecordDetails.Text = "Record Details (Read-Only)";
            this.CbxRecordDetails.UseVisualStyleBackColor = true;
            this.CbxRecordDetails.CheckedChanged += new System.EventHandler(this.CbxRecordDetails_CheckedChanged);
            // 
            // TxtDetails
            // 
            this.TxtDetails.Location = new System.Drawing.Point(310, 93);
            this.TxtDetails.Name = "TxtDetails";
            this.TxtDetails.Size = new System.Drawing.Size(250, 20);
            this.TxtDetails.TabIndex = 55;
            // 
            // CbxListReadOnly
            // 
            this.CbxListReadOnly.AutoSize = true;
            this.CbxListReadOnly.Location = new System.Drawing.Point(10, 120);
            this.CbxListReadOnly.Name = "CbxListReadOnly";
            this.CbxListReadOnly.TabIndex = 56;
            this.CbxListReadOnly.Text = "List (Read-Only)";
            this.CbxListReadOnly.UseVisualStyleBackColor = true;
            this.CbxListReadOnly.CheckedChanged += new System.EventHandler(this.CbxListReadOnly_CheckedChanged);
            // 
            // TxtListReadOnly
            // 
            this.TxtListReadOnly.Location = new System.Drawing.Point(310, 118);
            this.TxtListReadOnly.Name = "TxtListReadOnly";
            this.TxtListReadOnly.Size = new System.Drawing.Size(250, 20);
            this.TxtListReadOnly.TabIndex = 57;
            // 
            // CbxListCrud
            // 
            this.CbxListCrud.AutoSize = true;
            this.CbxListCrud.Location = new System.Drawing.Point(10, 145);
            this.CbxListCrud.Name = "CbxListCrud";
            this.CbxListCrud.TabIndex = 58;
            this.CbxListCrud.Text = "List with Add, Edit, & Delete (Same Page)";
            this.CbxListCrud.UseVisualStyleBackColor = true;
            this.CbxListCrud.CheckedChanged += new System.EventHandler(this.CbxListCrud_CheckedChanged);
            // 
            // TxtListCrud
            // 
            this.TxtListCrud.Location = new System.Drawing.Point(310, 143);
            this.TxtListCrud.Name = "TxtListCrud";
            this.TxtListCrud.Size = new System.Drawing.Size(250, 20);
            this.TxtListCrud.TabIndex = 59;
            // 
            // CbxListGroupedBy
            // 
            this.CbxListGroupedBy.AutoSize = true;
            this.CbxListGroupedBy.Location = new System.Drawing.Point(10, 170);
            this.CbxListGroupedBy.Name = "CbxListGroupedBy";
            this.CbxListGroupedBy.TabIndex = 60;
            this.CbxListGroupedBy.Text = "List with Grouping";
            this.CbxListGroupedBy.UseVisualStyleBackColor = true;
            this.CbxListGroupedBy.CheckedChanged += new System.EventHandler(this.CbxListGroupedBy_CheckedChanged);
            // 
            // TxtListGroupedBy
            // 
            this.TxtListGroupedBy.Location = new System.Drawing.Point(310, 168);
            this.TxtListGroupedBy.Name = "TxtListGroupedBy";
            this.TxtListGroupedBy.Size = new System.Drawing.Size(250, 20);
            this.TxtListGroupedBy.TabIndex = 61;
            // 
            // CbxListTotals
            // 
            this.CbxListTotals.AutoSize = true;
            this.CbxListTotals.Location = new System.Drawing.Point(10, 195);
            this.CbxListTotals.Name = "CbxListTotals";
            this.CbxListTotals.TabIndex = 62;
            this.CbxListTotals.Text = "List with Totals";
            this.CbxListTotals.UseVisualStyleBackColor = true;
            this.CbxListTotals.CheckedChanged += new System.EventHandler(this.CbxListTotals_CheckedChanged);
            // 
            // TxtListTotals
            // 
            this.TxtListTotals.Location = new System.Drawing.Point(310, 193);
            this.TxtListTotals.Name = "TxtListTotals";
            this.TxtListTotals.Size = new System.Drawing.Size(250, 20);
            this.TxtListTotals.TabIndex = 63;
            // 
            // CbxListTotalsGroupedBy
            // 
            this.CbxListTotalsGroupedBy.AutoSize = true;
            this.CbxListTotalsGroupedBy.Location = new System.Drawing.Point(10, 220);
            this.CbxListTotalsGroupedBy.Name = "CbxListTotalsGroupedBy";
            this.CbxListTotalsGroupedBy.TabIndex = 64;
            this.CbxListTotalsGroupedBy.Text = "List with Total and Grouping";
            this.CbxListTotalsGroupedBy.UseVisualStyleBackColor = true;
            this.CbxListTotalsGroupedBy.CheckedChanged += new System.EventHandler(this.CbxListTotalsGroupedBy_CheckedChanged);
            // 
            // TxtListTotalsGroupedBy
            // 
            this.TxtListTotalsGroupedBy.Location = new System.Drawing.Point(310, 218);
            this.TxtListTotalsGroupedBy.Name = "TxtListTotalsGroupedBy";
            this.TxtListTotalsGroupedBy.Size = new System.Drawing.Size(250, 20);
            this.TxtListTotalsGroupedBy.TabIndex = 65;
            // 
            // CbxListSearch
            // 
            this.CbxListSearch.AutoSize = true;
            this.CbxListSearch.Location = new System.Drawing.Point(10, 245);
            this.CbxListSearch.Name = "CbxListSearch";
            this.CbxListSearch.TabIndex = 66;
            this.CbxListSearch.Text = "List with Search";
            this.CbxListSearch.UseVisualStyleBackColor = true;
            this.CbxListSearch.CheckedChanged += new System.EventHandler(this.CbxListSearch_CheckedChanged);
            // 
            // TxtListSearch
            // 
            this.TxtListSearch.Location = new System.Drawing.Point(310, 243);
            this.TxtListSearch.Name = "TxtListSearch";
            this.TxtListSearch.Size = new System.Drawing.Size(250, 20);
            this.TxtListSearch.TabIndex = 67;
            // 
            // CbxUnbound
            // 
            this.CbxUnbound.AutoSize = true;
            this.CbxUnbound.Location = new System.Drawing.Point(10, 270);
            this.CbxUnbound.Name = "CbxUnbound";
            this.CbxUnbound.TabIndex = 68;
            this.CbxUnbound.Text = "Unbound View";
            this.CbxUnbound.UseVisualStyleBackColor = true;
            this.CbxUnbound.CheckedChanged += new System.EventHandler(this.CbxUnbound_CheckedChanged);
            // 
            // TxtUnbound
            // 
            this.TxtUnbound.Location = new System.Drawing.Point(310, 268);
            this.TxtUnbound.Name = "TxtUnbound";
            this.TxtUnbound.Size = new System.Drawing.Size(250, 20);
            this.TxtUnbound.TabIndex = 69;
            // 
            // GbxThemes
            // 
            this.GbxThemes.Controls.Add(this.CbxJQueryUITheme);
            this.GbxThemes.Location = new System.Drawing.Point(12, 312);
            this.GbxThemes.Name = "GbxThemes";
            this.GbxThemes.Size = new System.Drawing.Size(584, 52);
            this.GbxThemes.TabIndex = 70;
            this.GbxThemes.Text = "jQuery UI Theme";
            // 
            // CbxJQueryUITheme
            // 
            this.CbxJQueryUITheme.Items.AddRange(new object[] {
            "Base",
            "Black-Tie",
            "Blitzer",
            "Cupertino",
            "Dark-Hive",
            "Dot-Luv",
            "Eggplant",
            "Excite-Bike",
            "Flick",
            "Hot-Sneaks",
            "Humanity",
            "Le-Frog",
            "Mint-Choc",
            "Overcast",
            "Pepper-Grinder",
            "Redmond",
            "Smoothness",
            "South-Street",
            "Start",
            "Sunny",
            "Swanky-Purse",
            "Trontastic",
            "UI-Darkness",
            "UI-Lightness",
            "Vader"});
            this.CbxJQueryUITheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxJQueryUITheme.FormattingEnabled = true;
            this.CbxJQueryUITheme.Location = new System.Drawing.Point(10, 20);
            this.CbxJQueryUITheme.Name = "CbxJQueryUITheme";
            this.CbxJQueryUITheme.Size = new System.Drawing.Size(200, 21);
            this.CbxJQueryUITheme.TabIndex = 71;
            // 
            // LblAppFilesDirectory
            // 
            this.LblAppFilesDirectory.AutoSize = true;
            this.LblAppFilesDirectory.Location = new System.Drawing.Point(12, 18);
            this.LblAppFilesDirectory.Name = "LblAppFilesDirectory";
            this.LblAppFilesDirectory.TabIndex = 72;
            this.LblAppFilesDirectory.Text = "App Files Directory";
            // 
            // TxtAppFilesDirectory
            // 
            this.TxtAppFilesDirectory.Location = new System.Drawing.Point(160, 15);
            this.TxtAppFilesDirectory.Name = "TxtAppFilesDirectory";
            this.TxtAppFilesDirectory.Size = new System.Drawing.Size(300, 20);
            this.TxtAppFilesDirectory.TabIndex = 73;
            // 
            // BtnBrowseAppDirectory
            // 
            this.BtnBrowseAppDirectory.Location = new System.Drawing.Point(466, 13);
            this.BtnBrowseAppDirectory.Name = "BtnBrowseAppDirectory";
            this.BtnBrowseAppDirectory.Size = new System.Drawing.Size(80, 23);
            this.BtnBrowseAppDirectory.TabIndex = 74;
            this.BtnBrowseAppDirectory.Text = "Browse...";
            this.BtnBrowseAppDirectory.UseVisualStyleBackColor = true;
            this.BtnBrowseAppDirectory.Click += new System.EventHandler(this.BtnBrowseAppDirectory_Click);
            // 
            // GbxOverwriteFiles
            // 
            this.GbxOverwriteFiles.Controls.Add(this.CbxOverwriteLayoutPage);
            this.GbxOverwriteFiles.Controls.Add(this.CbxOverwriteDbase);
            this.GbxOverwriteFiles.Controls.Add(this.CbxOverwriteWebConfig);
            this.GbxOverwriteFiles.Controls.Add(this.CbxOverwriteFunctionsFile);
            this.GbxOverwriteFiles.Controls.Add(this.CbxOverwriteSiteCss);
            this.GbxOverwriteFiles.Location = new System.Drawing.Point(12, 45);
            this.GbxOverwriteFiles.Name = "GbxOverwriteFiles";
            this.GbxOverwriteFiles.Size = new System.Drawing.Size(584, 150);
            this.GbxOverwriteFiles.TabIndex = 75;
            this.GbxOverwriteFiles.Text = "Overwrite Files";
            // 
            // CbxOverwriteLayoutPage
            // 
            this.CbxOverwriteLayoutPage.AutoSize = true;
            this.CbxOverwriteLayoutPage.Location = new System.Drawing.Point(10, 20);
            this.CbxOverwriteLayoutPage.Name = "CbxOverwriteLayoutPage";
            this.CbxOverwriteLayoutPage.TabIndex = 76;
            this.CbxOverwriteLayoutPage.Text = "Layout Page";
            this.CbxOverwriteLayoutPage.UseVisualStyleBackColor = true;
            this.CbxOverwriteLayoutPage.CheckedChanged += new System.EventHandler(this.CbxOverwriteLayoutPage_CheckedChanged);
            // 
            // CbxOverwriteDbase
            // 
            this.CbxOverwriteDbase.AutoSize = true;
            this.CbxOverwriteDbase.Location = new System.Drawing.Point(10, 45);
            this.CbxOverwriteDbase.Name = "CbxOverwriteDbase";
            this.CbxOverwriteDbase.TabIndex = 77;
            this.CbxOverwriteDbase.Text = "Dbase File";
            this.CbxOverwriteDbase.UseVisualStyleBackColor = true;
            this.CbxOverwriteDbase.CheckedChanged += new System.EventHandler(this.CbxOverwriteDbase_CheckedChanged);
            // 
            // CbxOverwriteWebConfig
            // 
            this.CbxOverwriteWebConfig.AutoSize = true;
            this.CbxOverwriteWebConfig.Location = new System.Drawing.Point(10, 70);
            this.CbxOverwriteWebConfig.Name = "CbxOverwriteWebConfig";
            this.CbxOverwriteWebConfig.TabIndex = 78;
            this.CbxOverwriteWebConfig.Text = "Web.config";
            this.CbxOverwriteWebConfig.UseVisualStyleBackColor = true;
            this.CbxOverwriteWebConfig.CheckedChanged += new System.EventHandler(this.CbxOverwriteWebConfig_CheckedChanged);
            // 
            // CbxOverwriteFunctionsFile
            // 
            this.CbxOverwriteFunctionsFile.AutoSize = true;
            this.CbxOverwriteFunctionsFile.Location = new System.Drawing.Point(10, 95);
            this.CbxOverwriteFunctionsFile.Name = "CbxOverwriteFunctionsFile";
            this.CbxOverwriteFunctionsFile.TabIndex = 79;
            this.CbxOverwriteFunctionsFile.Text = "Functions File";
            this.CbxOverwriteFunctionsFile.UseVisualStyleBackColor = true;
            this.CbxOverwriteFunctionsFile.CheckedChanged += new System.EventHandler(this.CbxOverwriteFunctionsFile_CheckedChanged);
            // 
            // CbxOverwriteSiteCss
            // 
            this.CbxOverwriteSiteCss.AutoSize = true;
            this.CbxOverwriteSiteCss.Location = new System.Drawing.Point(10, 120);
            this.CbxOverwriteSiteCss.Name = "CbxOverwriteSiteCss";
            this.CbxOverwriteSiteCss.TabIndex = 80;
            this.CbxOverwriteSiteCss.Text = "Site.css";
            this.CbxOverwriteSiteCss.UseVisualStyleBackColor = true;
            this.CbxOverwriteSiteCss.CheckedChanged += new System.EventHandler(this.CbxOverwriteSiteCss_CheckedChanged);
            // 
            // CbxAutomaticallyOpenTab
            // 
            this.CbxAutomaticallyOpenTab.AutoSize = true;
            this.CbxAutomaticallyOpenTab.Location = new System.Drawing.Point(12, 205);
            this.CbxAutomaticallyOpenTab.Name = "CbxAutomaticallyOpenTab";
            this.CbxAutomaticallyOpenTab.TabIndex = 81;
            this.CbxAutomaticallyOpenTab.Text = "Automatically open the Tables or Views tab";
            this.CbxAutomaticallyOpenTab.UseVisualStyleBackColor = true;
            // 
            // BtnRestoreAllSettings
            // 
            this.BtnRestoreAllSettings.Location = new System.Drawing.Point(12, 235);
            this.BtnRestoreAllSettings.Name = "BtnRestoreAllSettings";
            this.BtnRestoreAllSettings.Size = new System.Drawing.Size(176, 28);
            this.BtnRestoreAllSettings.TabIndex = 82;
            this.BtnRestoreAllSettings.Text = "Restore All Settings";
            this.BtnRestoreAllSettings.UseVisualStyleBackColor = true;
            this.BtnRestoreAllSettings.Click += new System.EventHandler(this.BtnRestoreAllSettings_Click);
            // 
            // BtnGenerateCode
            // 
            this.BtnGenerateCode.Location = new System.Drawing.Point(12, 420);
            this.BtnGenerateCode.Name = "BtnGenerateCode";
            this.BtnGenerateCode.Size = new System.Drawing.Size(240, 28);
            this.BtnGenerateCode.TabIndex = 83;
            this.BtnGenerateCode.Text = "Generate Code for All Tables";
            this.BtnGenerateCode.UseVisualStyleBackColor = true;
            this.BtnGenerateCode.Click += new System.EventHandler(this.BtnGenerateCode_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(260, 420);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 28);
            this.BtnCancel.TabIndex = 84;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(358, 420);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(90, 28);
            this.BtnClose.TabIndex = 85;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnAbout
            // 
            this.BtnAbout.Location = new System.Drawing.Point(456, 420);
            this.BtnAbout.Name = "BtnAbout";
            this.BtnAbout.Size = new System.Drawing.Size(90, 28);
            this.BtnAbout.TabIndex = 86;
            this.BtnAbout.Text = "About";
            this.BtnAbout.UseVisualStyleBackColor = true;
            this.BtnAbout.Click += new System.EventHandler(this.BtnAbout_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 458);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(616, 20);
            this.progressBar.TabIndex = 87;
            // 
            // LblProgress
            // 
            this.LblProgress.Location = new System.Drawing.Point(12, 484);
            this.LblProgress.Name = "LblProgress";
            this.LblProgress.Size = new System.Drawing.Size(616, 20);
            this.LblProgress.TabIndex = 88;
            // 
            // BackgroundWorker1
            // 
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            this.BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.BackgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
            this.BackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // Default
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 512);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.BtnGenerateCode);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnAbout);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.LblProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Default";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Default_FormClosing);
            this.Load += new System.EventHandler(this.Default_Load);
            this.TabControl1.ResumeLayout(false);
            this.TabPageTables.ResumeLayout(false);
            this.TabPageTables.PerformLayout();
            this.TabPageViews.ResumeLayout(false);
            this.TabPageViews.PerformLayout();
            this.TabPageDatabaseSettings.ResumeLayout(false);
            this.TabPageDatabaseSettings.PerformLayout();
            this.TabPageCodeSettings.ResumeLayout(false);
            this.TabPageCodeSettings.PerformLayout();
            this.TabPageUISettings.ResumeLayout(false);
            this.TabPageUISettings.PerformLayout();
            this.TabPageAppSettings.ResumeLayout(false);
            this.TabPageAppSettings.PerformLayout();
            this.GbxGenerateFrom.ResumeLayout(false);
            this.GbxGenerateFrom.PerformLayout();
            this.GbxGenerateSql.ResumeLayout(false);
            this.GbxGenerateSql.PerformLayout();
            this.GbxStoredProcedure.ResumeLayout(false);
            this.GbxStoredProcedure.PerformLayout();
            this.GbxWebFormsToGenerate.ResumeLayout(false);
            this.GbxWebFormsToGenerate.PerformLayout();
            this.GbxThemes.ResumeLayout(false);
            this.GbxThemes.PerformLayout();
            this.GbxOverwriteFiles.ResumeLayout(false);
            this.GbxOverwriteFiles.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage TabPageTables;
        private System.Windows.Forms.TabPage TabPageViews;
        private System.Windows.Forms.TabPage TabPageDatabaseSettings;
        private System.Windows.Forms.TabPage TabPageCodeSettings;
        private System.Windows.Forms.TabPage TabPageUISettings;
        private System.Windows.Forms.TabPage TabPageAppSettings;
        private System.Windows.Forms.CheckedListBox ClbxTables;
        private System.Windows.Forms.Button BtnLoadTables;
        private System.Windows.Forms.Button BtnClearSelectedTables;
        private System.Windows.Forms.Label LblSelectedTables;
        private System.Windows.Forms.CheckedListBox ClbxViews;
        private System.Windows.Forms.Button BtnLoadViews;
        private System.Windows.Forms.Button BtnClearSelectedViews;
        private System.Windows.Forms.Label LblSelectedViews;
        private System.Windows.Forms.Label LblServer;
        private System.Windows.Forms.TextBox TxtServer;
        private System.Windows.Forms.Label LblDatabase;
        private System.Windows.Forms.TextBox TxtDatabase;
        private System.Windows.Forms.Label LblUserName;
        private System.Windows.Forms.TextBox TxtUserName;
        private System.Windows.Forms.Label LblPassword;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.CheckBox CbxRememberPassword;
        private System.Windows.Forms.Label LblWebsiteName;
        private System.Windows.Forms.TextBox TxtWebsiteName;
        private System.Windows.Forms.Label LblNamespace;
        private System.Windows.Forms.TextBox TxtNamespace;
        private System.Windows.Forms.Label LblDirectory;
        private System.Windows.Forms.TextBox TxtDirectory;
        private System.Windows.Forms.Button BtnBrowseCodeDirectory;
        private System.Windows.Forms.Label LblLanguage;
        private System.Windows.Forms.ComboBox CbxLanguage;
        private System.Windows.Forms.GroupBox GbxGenerateFrom;
        private System.Windows.Forms.RadioButton RbtnGenerateFromAllTables;
        private System.Windows.Forms.RadioButton RbtnGenerateFromAllViews;
        private System.Windows.Forms.RadioButton RbtnGenerateFromSelectedTables;
        private System.Windows.Forms.RadioButton RbtnGenerateFromSelectedViews;
        private System.Windows.Forms.GroupBox GbxGenerateSql;
        private System.Windows.Forms.RadioButton RbtnUseStoredProc;
        private System.Windows.Forms.RadioButton RbtnUseDyanmicSql;
        private System.Windows.Forms.GroupBox GbxStoredProcedure;
        private System.Windows.Forms.RadioButton RbtnNoPrefixOrSuffix;
        private System.Windows.Forms.RadioButton RbtnSpPrefix;
        private System.Windows.Forms.TextBox TxtSpPrefix;
        private System.Windows.Forms.RadioButton RbtnSpSuffix;
        private System.Windows.Forms.TextBox TxtSpSuffix;
        private System.Windows.Forms.GroupBox GbxWebFormsToGenerate;
        private System.Windows.Forms.CheckBox CbxListCrudRedirect;
        private System.Windows.Forms.TextBox TxtListCrudRedirect;
        private System.Windows.Forms.CheckBox CbxAddNewRecord;
        private System.Windows.Forms.TextBox TxtAdd;
        private System.Windows.Forms.CheckBox CbxUpdateRecord;
        private System.Windows.Forms.TextBox TxtUpdate;
        private System.Windows.Forms.CheckBox CbxRecordDetails;
        private System.Windows.Forms.TextBox TxtDetails;
        private System.Windows.Forms.CheckBox CbxListReadOnly;
        private System.Windows.Forms.TextBox TxtListReadOnly;
        private System.Windows.Forms.CheckBox CbxListCrud;
        private System.Windows.Forms.TextBox TxtListCrud;
        private System.Windows.Forms.CheckBox CbxListGroupedBy;
        private System.Windows.Forms.TextBox TxtListGroupedBy;
        private System.Windows.Forms.CheckBox CbxListTotals;
        private System.Windows.Forms.TextBox TxtListTotals;
        private System.Windows.Forms.CheckBox CbxListTotalsGroupedBy;
        private System.Windows.Forms.TextBox TxtListTotalsGroupedBy;
        private System.Windows.Forms.CheckBox CbxListSearch;
        private System.Windows.Forms.TextBox TxtListSearch;
        private System.Windows.Forms.CheckBox CbxUnbound;
        private System.Windows.Forms.TextBox TxtUnbound;
        private System.Windows.Forms.GroupBox GbxThemes;
        private System.Windows.Forms.ComboBox CbxJQueryUITheme;
        private System.Windows.Forms.Label LblAppFilesDirectory;
        private System.Windows.Forms.TextBox TxtAppFilesDirectory;
        private System.Windows.Forms.Button BtnBrowseAppDirectory;
        private System.Windows.Forms.GroupBox GbxOverwriteFiles;
        private System.Windows.Forms.CheckBox CbxOverwriteLayoutPage;
        private System.Windows.Forms.CheckBox CbxOverwriteDbase;
        private System.Windows.Forms.CheckBox CbxOverwriteWebConfig;
        private System.Windows.Forms.CheckBox CbxOverwriteFunctionsFile;
        private System.Windows.Forms.CheckBox CbxOverwriteSiteCss;
        private System.Windows.Forms.CheckBox CbxAutomaticallyOpenTab;
        private System.Windows.Forms.Button BtnRestoreAllSettings;
        private System.Windows.Forms.Button BtnGenerateCode;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button BtnAbout;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label LblProgress;
        private System.ComponentModel.BackgroundWorker BackgroundWorker1;
    }
}
