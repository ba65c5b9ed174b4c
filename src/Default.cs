namespace AspxFormsGenMVC3
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using AspxFormsGenMVC3.Properties;
    using CodeGenAPI;

    public partial class Default : Form
    {
        #region Variables

        /// <summary>
        /// Connection settings, output folders and language of the current run
        /// </summary>
        private string _connectionString;
        private string _path;
        private string _pathAndWebDirectory;
        private string _appFilesDirectory;
        private CodeGenAPI.Enum.Language _language;
        private string _fileExtension;
        private DatabaseObjectToGenerateFrom _generateFrom;
        private TargetFramework _targetFramework = TargetFramework.dotNet2;

        /// <summary>
        /// Tables or views read from the database, and the ones code is generated for
        /// </summary>
        private DataSet _dsAllTables;
        private Tables _tables;
        private Tables _selectedTables;
        private List<string> _referencedTables;

        /// <summary>
        /// Views to generate
        /// </summary>
        private bool _isCheckedViewListCrudRedirect;
        private bool _isCheckedViewAddRecord;
        private bool _isCheckedViewUpdateRecord;
        private bool _isCheckedViewRecordDetails;
        private bool _isCheckedViewListReadOnly;
        private bool _isCheckedViewListCrud;
        private bool _isCheckedViewListGroupedBy;
        private bool _isCheckedViewListTotals;
        private bool _isCheckedViewListTotalsGroupedBy;
        private bool _isCheckedViewListSearch;
        private bool _isCheckedViewUnbound;
        private List<string> _viewNameList;
        private bool _isViewNameUnique = true;

        /// <summary>
        /// Files to overwrite
        /// </summary>
        private bool _isOverwriteLayoutPage;
        private bool _isOverwriteDbaseFile;
        private bool _isOverwriteWebConfig;
        private bool _isOverwriteFunctionsFile;
        private bool _isOverwriteSiteCss;

        /// <summary>
        /// State of the background worker
        /// </summary>
        private bool _isNoTableOrViewsFound;
        private bool _isCancelled;
        private bool _isUseStoredProc;
        private string _spPrefix;
        private string _spSuffix;
        private string _selectedJQueryUITheme;
        private int _progressCtr;
        private string _progressText;

        /// <summary>
        /// Progress steps that Generate reports after its table loop, less the +1 of the progress
        /// bar formula: Dbase, layout, web.config, functions, app files, project, project user,
        /// solution, assembly info, repositories.config, CrudOperation, Global.asax, error view,
        /// view start, home controller, home view, FieldType, Site.css, packages.config, settings,
        /// resources, GeneratedCode.htm
        /// </summary>
        private int _thingsToProcessAfterFileGenerationCtr = 21;

        /// <summary>
        /// All tables or all views of the connected database only, with their owner and type ('TABLE' or 'VIEW')
        /// </summary>
        private string _sqlGetAllTables = "SELECT TABLE_SCHEMA AS TABLE_OWNER, TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_SCHEMA, TABLE_NAME";
        private string _sqlGetAllViews = "SELECT TABLE_SCHEMA AS TABLE_OWNER, TABLE_NAME, 'VIEW' AS TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'VIEW' ORDER BY TABLE_SCHEMA, TABLE_NAME";

        /// <summary>
        /// Letters, digits, dashes and underscores only
        /// </summary>
        private string _alphaNumericDashUnderscoreRegex = @"^[a-zA-Z0-9_-]+$";

        /// <summary>
        /// Stored procedure prefix/suffix option (1 = none, 2 = prefix, 3 = suffix)
        /// </summary>
        private int _spPrefixSuffixIndex = 1;

        /// <summary>
        /// Abbreviation of the selected code language
        /// </summary>
        private string _languageAbbreviation = "C#";

        #endregion

        #region Forms and Controls

        #region Form Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="Default"/> class.
        /// </summary>
        public Default()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Event triggered when the form loads
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void Default_Load(object sender, EventArgs e)
        {
            // Activation is checked for every edition except Express.
            if (MySettings.AppVersion != ApplicationVersion.Express)
            {
                CheckActivation.Run();
            }

            this.Icon = MySettings.AppIcon;
            this.Text = MySettings.AppTitle;

            // Saved settings load first and SetExpressSettings runs after, so the Express state
            // overrides whatever was saved.
            this.GetSavedApplicationSettings();
            if (MySettings.AppVersion == ApplicationVersion.Express)
            {
                this.SetExpressSettings();
            }
        }

        /// <summary>
        /// Sets the controls and checkboxes for Express Edition
        /// </summary>
        private void SetExpressSettings()
        {
            // Puts the form into the Express state: all tables is the only generate-from choice,
            // the unbound view is the only view, and the stored procedure, theme, overwrite and
            // restore controls are disabled.
            this.LblSelectedTables.Visible = false;
            this.LblSelectedViews.Visible = false;

            // stored procedures
            this.RbtnUseStoredProc.Checked = false;
            this.RbtnUseDyanmicSql.Checked = false;

            // prefix/suffix
            this.RbtnNoPrefixOrSuffix.Checked = false;
            this.RbtnSpPrefix.Checked = false;
            this.RbtnSpSuffix.Checked = false;

            // disables Stored Procedure group box controls
            this.GbxGenerateSql.Enabled = false;

            // Generate From
            this.RbtnGenerateFromAllTables.Checked = true;
            this.RbtnGenerateFromAllViews.Enabled = false;
            this.RbtnGenerateFromSelectedTables.Enabled = false;
            this.RbtnGenerateFromSelectedViews.Enabled = false;

            // Theme
            this.GbxThemes.Enabled = false;

            // When no application directory is saved, or the saved one names the professional plus
            // folder, the app files box falls back to the fixed Express install path. That path
            // ends in a backslash, as paths from the browse button do.
            if (string.IsNullOrEmpty(AspxFormsGenMVC3.Properties.Settings.Default.ApplicationDirectory) || AspxFormsGenMVC3.Properties.Settings.Default.ApplicationDirectory.ToLower().Contains("aspxformsgen mvc 3 professional plus"))
            {
                this.TxtAppFilesDirectory.Text = "C:\\Program Files (x86)\\Vellato.Com\\AspxFormsGen MVC 3 Express\\AppFiles\\";
            }

            // Views Checkboxes
            this.CbxListCrudRedirect.Checked = false;
            this.CbxAddNewRecord.Checked = false;
            this.CbxUpdateRecord.Checked = false;
            this.CbxRecordDetails.Checked = false;
            this.CbxListReadOnly.Checked = false;
            this.CbxListCrud.Checked = false;
            this.CbxListGroupedBy.Checked = false;
            this.CbxListTotals.Checked = false;
            this.CbxListTotalsGroupedBy.Checked = false;
            this.CbxListSearch.Checked = false;
            // CbxUnbound is checked here and then disabled below, so the unbound view is the one
            // view choice left on.
            this.CbxUnbound.Checked = true;

            // Views
            this.CbxListCrudRedirect.Enabled = false;
            this.CbxAddNewRecord.Enabled = false;
            this.CbxUpdateRecord.Enabled = false;
            this.CbxRecordDetails.Enabled = false;
            this.CbxListReadOnly.Enabled = false;
            this.CbxListCrud.Enabled = false;
            this.CbxListGroupedBy.Enabled = false;
            this.CbxListTotals.Enabled = false;
            this.CbxListTotalsGroupedBy.Enabled = false;
            this.CbxListSearch.Enabled = false;
            this.CbxUnbound.Enabled = false;

            // View Names      
            this.TxtListCrudRedirect.Enabled = false;
            this.TxtAdd.Enabled = false;
            this.TxtUpdate.Enabled = false;
            this.TxtDetails.Enabled = false;
            this.TxtListReadOnly.Enabled = false;
            this.TxtListCrud.Enabled = false;
            this.TxtListGroupedBy.Enabled = false;
            this.TxtListTotals.Enabled = false;
            this.TxtListTotalsGroupedBy.Enabled = false;
            this.TxtListSearch.Enabled = false;

            //Overwite Files
            this.GbxOverwriteFiles.Enabled = false;

            // Automatically open tab
            this.CbxAutomaticallyOpenTab.Checked = false;
            this.CbxAutomaticallyOpenTab.Enabled = false;

            // Restore default settings button
            this.BtnRestoreAllSettings.Enabled = false;
        }

        /// <summary>
        /// Event triggered when the form is closing.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Form closing event arguments.</param>
        private void Default_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on every close, including closes without a generation run.
            this.RememberSettings();        
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Event triggered when the about button is clicked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            string message = "Product: " + MySettings.AppTitle + 
                             "\r\n\r\nDeveloped by: Vellato.Com" +
                             "\r\n\r\nVersion: MVC 3, " + MySettings.AppVersion.ToString() + " " +
                             "\r\n\r\nContact Email: support@vellato.com" +
                             "\r\n\r\n" + MySettings.AppTitle + 
                             " automatically generates ASP.Net MVC 3 (Razor) models, views controllers, view models, business layer, and data layer codes based on the tables in your MS SQL Server database." +
                             "\r\n\r\n" + MySettings.AppTitle + 
                             " generates a 3-tier, layered web application code structure in either C# or VB.NET compatible with the .NET frameworks 4.0";

            // The Express edition adds a line saying its features are limited.
            if (MySettings.AppVersion == ApplicationVersion.Express)
            {
                message = message + "\r\n\r\n" + MySettings.AppTitle +
                          " have limited features.  Features not available on this version are disabled by default.";
            }

            MessageBox.Show(message, MySettings.AppTitle);
        }

        /// <summary>
        /// Event triggered when the close button is clicked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Event triggered when the generate code button is clicked. This is the main function that will
        /// perform the code generation.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnGenerateCode_Click(object sender, EventArgs e)
        {
            this.AssignVariablesBeforeChecking4BlankFields();
            _appFilesDirectory = TxtAppFilesDirectory.Text.Trim();

            // Generation goes on only when IsAnyFieldInvalid returns false; a true result goes to
            // ShowFieldErrors instead. AssignVariablesBeforeChecking4BlankFields runs first, so
            // the stored view flags and names match the current boxes by the time of this check.
            if (!this.IsAnyFieldInvalid())
            {
                if (this.CanConnectionToDatabase())
                {
                    _isNoTableOrViewsFound = false;
                    // A theme item must be selected here; its text is lower-cased before being
                    // stored.
                    _selectedJQueryUITheme = CbxJQueryUITheme.SelectedItem.ToString().ToLower();

                    // Express disables GbxOverwriteFiles, so its boxes are ignored and every
                    // overwrite flag is forced on.
                    if (MySettings.AppVersion == ApplicationVersion.Express)
                    {
                        _isOverwriteLayoutPage = true;
                        _isOverwriteDbaseFile = true;
                        _isOverwriteWebConfig = true;
                        _isOverwriteFunctionsFile = true;
                        _isOverwriteSiteCss = true;
                    }
                    else
                    {
                        _isOverwriteLayoutPage = CbxOverwriteLayoutPage.Checked;
                        _isOverwriteDbaseFile = CbxOverwriteDbase.Checked;
                        _isOverwriteWebConfig = CbxOverwriteWebConfig.Checked;
                        _isOverwriteFunctionsFile = CbxOverwriteFunctionsFile.Checked;
                        _isOverwriteSiteCss = CbxOverwriteSiteCss.Checked;   
                    }
                    
                    // Generate from
                    if (RbtnGenerateFromAllTables.Checked || RbtnGenerateFromSelectedTables.Checked)
                    {
                        // Only the two table options map to Table. Both view options, all or
                        // selected, fall to View.
                        _generateFrom = DatabaseObjectToGenerateFrom.Table;
                    }
                    else
                    {
                        _generateFrom = DatabaseObjectToGenerateFrom.View;
                    }

                    // select language
                    if (_language == CodeGenAPI.Enum.Language.CSharp)
                    {
                        _languageAbbreviation = "C#"; // for displaying to user as indicator if code is written on [c]sharp or [vb]
                    }
                    else
                    {
                        _languageAbbreviation = "VB";
                    }

                    // The path is built from the current fields and settings are saved before
                    // anything in the try can fail, so the choices persist even when generation
                    // does not run.
                    SetPath();
                    RememberSettings();

                    try
                    {
                        // SetPath must run before this call, because _path is passed here.
                        Functions.DeleteErrorLog(_path);

                        // disable UI interactions and backgrounder worker
                        TabControl1.Enabled = false;
                        // Controls are disabled before the worker starts so settings cannot change
                        // during a run. Cancel stays the only active command, and the ControlBox
                        // is hidden so the title bar cannot close the form.
                        BtnGenerateCode.Enabled = false;
                        BtnCancel.Enabled = true;
                        BtnClose.Enabled = false;
                        ControlBox = false;
                        RunGenerateCodeWorker();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, MySettings.AppTitle);
                        // The form is given back to the user, as RunWorkerCompleted does.
                        TabControl1.Enabled = true;
                        BtnGenerateCode.Enabled = true;
                        BtnCancel.Enabled = false;
                        BtnClose.Enabled = true;
                        ControlBox = true;
                        return;
                    }
                }
            }
            else
            {
                ShowFieldErrors();
            }
        }
    
        /// <summary>
        /// Sets the path.
        /// </summary>
        private void SetPath()
        {
            // The directory must not be empty: for an empty string, Length - 1 is -1 and Substring
            // throws ArgumentOutOfRangeException. For example, "C:\Out\" or "C:\Out" with the site
            // name "Shop" both give "C:\Out\Shop".
            _path = TxtDirectory.Text.Trim();

            // remove backslash if any at the end
            if (_path.Substring(_path.Length - 1, 1) == @"\")
            {
                _path = _path.Substring(0, _path.Length - 1);
            }

            _path += @"\" + TxtWebsiteName.Text.Trim();
        }

        /// <summary>
        /// Assigns the variables before checking4 blank fields.
        /// </summary>
        private void AssignVariablesBeforeChecking4BlankFields()
        {
            // store boolean values
            _isCheckedViewListCrudRedirect = CbxListCrudRedirect.Checked;
            _isCheckedViewAddRecord = CbxAddNewRecord.Checked;
            _isCheckedViewUpdateRecord = CbxUpdateRecord.Checked;
            _isCheckedViewRecordDetails = CbxRecordDetails.Checked;
            _isCheckedViewListReadOnly = CbxListReadOnly.Checked;
            _isCheckedViewListCrud = CbxListCrud.Checked;
            _isCheckedViewListGroupedBy = CbxListGroupedBy.Checked;
            _isCheckedViewListTotals = CbxListTotals.Checked;
            _isCheckedViewListTotalsGroupedBy = CbxListTotalsGroupedBy.Checked;
            _isCheckedViewListSearch = CbxListSearch.Checked;
            _isCheckedViewUnbound = CbxUnbound.Checked;

            // store only the selected views to generate list
            _viewNameList = new List<string>();
            _isViewNameUnique = true;

            if (_isCheckedViewListCrudRedirect)
            {
                if (!string.IsNullOrEmpty(this.TxtListCrudRedirect.Text.Trim()))
                {
                    _viewNameList.Add(TxtListCrudRedirect.Text.Trim());
                }
            }

            if (_isCheckedViewAddRecord)
            {
                if (!string.IsNullOrEmpty(this.TxtAdd.Text.Trim()))
                {
                    _viewNameList.Add(TxtAdd.Text.Trim());
                }
            }

            if (_isCheckedViewUpdateRecord)
            {
                if (!string.IsNullOrEmpty(this.TxtUpdate.Text.Trim()))
                {
                    _viewNameList.Add(TxtUpdate.Text.Trim());
                }
            }

            if (_isCheckedViewRecordDetails)
            {
                if (!string.IsNullOrEmpty(this.TxtDetails.Text.Trim()))
                {
                    _viewNameList.Add(TxtDetails.Text.Trim());
                }
            }
            
            if (_isCheckedViewListReadOnly)
            {
                if (!string.IsNullOrEmpty(this.TxtListReadOnly.Text.Trim()))
                {
                    _viewNameList.Add(TxtListReadOnly.Text.Trim());
                }
            }

            if (_isCheckedViewListCrud)
            {
                if (!string.IsNullOrEmpty(this.TxtListCrud.Text.Trim()))
                {
                    _viewNameList.Add(TxtListCrud.Text.Trim());
                }
            }

            if (_isCheckedViewListGroupedBy)
            {
                if (!string.IsNullOrEmpty(this.TxtListGroupedBy.Text.Trim()))
                {
                    _viewNameList.Add(TxtListGroupedBy.Text.Trim());
                }
            }

            if (_isCheckedViewListTotals)
            {
                if (!string.IsNullOrEmpty(this.TxtListTotals.Text.Trim()))
                {
                    _viewNameList.Add(TxtListTotals.Text.Trim());
                }
            }

            if (_isCheckedViewListTotalsGroupedBy)
            {
                if (!string.IsNullOrEmpty(this.TxtListTotalsGroupedBy.Text.Trim()))
                {
                    _viewNameList.Add(TxtListTotalsGroupedBy.Text.Trim());
                }
            }

            if (_isCheckedViewListSearch)
            {
                if (!string.IsNullOrEmpty(this.TxtListSearch.Text.Trim()))
                {
                    _viewNameList.Add(TxtListSearch.Text.Trim());
                }
            }

            if (_isCheckedViewUnbound)
            {
                if (!string.IsNullOrEmpty(this.TxtUnbound.Text.Trim()))
                {
                    _viewNameList.Add(TxtUnbound.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Runs the code generation background worker
        /// </summary>
        private void RunGenerateCodeWorker()
        {
            // This runs on the UI thread, so an exception from these queries reaches the catch in
            // BtnGenerateCode_Click. Exceptions thrown inside the worker's DoWork do not;
            // BackgroundWorker reports those through RunWorkerCompleted.
            Dbase dbase = new Dbase(_connectionString);

            // all tables
            if (_generateFrom == DatabaseObjectToGenerateFrom.Table)
            {
                _dsAllTables = dbase.GetDataSet(_sqlGetAllTables, true);
            }
            else // all views
            {
                _dsAllTables = dbase.GetDataSet(_sqlGetAllViews, true);
            }

            // The table or view query runs in every mode. In the selected modes its result is only
            // checked for rows, and the progress count comes from the checked list items.
            if (RbtnGenerateFromAllTables.Checked || RbtnGenerateFromAllViews.Checked)
            {
                if (_dsAllTables != null)
                {
                    // Tables[0] requires the data set to hold at least one table. With zero rows
                    // the no-table-or-view error is shown and the worker is not started.
                    if (_dsAllTables.Tables[0].Rows.Count > 0)
                    {
                        // tablesCtr counts only the rows the filter below keeps. The progress
                        // maximum is twice that count plus one plus
                        // _thingsToProcessAfterFileGenerationCtr. For example, 5 kept tables with
                        // a counter of 3 give 5*2+1+3 = 14.
                        int tablesCtr = 0;
                        string tableName;
                        string ownerName;

                        foreach (DataRow row in _dsAllTables.Tables[0].Rows)
                        {
                            // Both _sqlGetAllTables and _sqlGetAllViews must return TABLE_NAME and
                            // TABLE_OWNER columns; the DataRow string indexer throws
                            // ArgumentException for a missing column.
                            tableName = row["TABLE_NAME"].ToString().Trim().ToLower();
                            ownerName = row["TABLE_OWNER"].ToString().Trim().ToLower();

                            // Both names are trimmed and lower-cased, so this match ignores case.
                            // Rows with these system names or owners are not counted.
                            if (tableName != "sysdiagrams" &&
                                tableName != "dtproperties" &&
                                ownerName != "sys" &&
                                ownerName != "information_schema")
                            {
                                tablesCtr++;
                            }
                        }

                        // x 2 +1 +_thingsToProcessAfterFileGenerationCtr
                        // where x is the number of selected tables
                        progressBar.Maximum = (tablesCtr * 2) + 1 + _thingsToProcessAfterFileGenerationCtr;
                        // RunWorkerAsync throws InvalidOperationException if the worker is already
                        // busy. The Generate button is disabled before this call, so the button
                        // cannot start a second run.
                        this.BackgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        this.ShowNoTableOrViewFoundError(null);
                    }
                }
                else
                {
                    this.ShowNoTableOrViewFoundError(null);
                }
            }
            else if (RbtnGenerateFromSelectedTables.Checked || RbtnGenerateFromSelectedViews.Checked)
            {
                // ClbxTables is the default list; ClbxViews is used only when the selected-views
                // option is checked.
                CheckedListBox clbx = ClbxTables;
                
                if (RbtnGenerateFromSelectedViews.Checked)
                {
                    clbx = ClbxViews;
                }

                if (_dsAllTables != null)
                {
                    if (_dsAllTables.Tables[0].Rows.Count > 0)
                    {
                        // This maximum counts the checked items, not all loaded ones. For example,
                        // 4 checked views with a counter of 3 give 4*2+1+3 = 12.
                        if (clbx.Items.Count > 0)
                        {
                            // x 2 +1 +_thingsToProcessAfterFileGenerationCtr
                            // where x is the number of selected tables
                            progressBar.Maximum = (clbx.CheckedItems.Count * 2) + 1 + _thingsToProcessAfterFileGenerationCtr;
                            this.BackgroundWorker1.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        this.ShowNoTableOrViewFoundError(null);
                    }
                }
                else
                {
                    this.ShowNoTableOrViewFoundError(null);
                }
            }
        }

        /// <summary>
        /// Event triggered when the Cancel Code Generation Button is clicked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending, and the worker has to check it. It throws
            // InvalidOperationException unless WorkerSupportsCancellation is true.
            this.BackgroundWorker1.CancelAsync();
        }

        #endregion

        #region Tab Control

        /// <summary>
        /// Event triggered when the tab control selected index is changed.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Connection Settings
            if (TabControl1.SelectedIndex == 2)
            {
                // These indexes must match the tab order. Tabs 0 and 1 hold the table and view
                // lists and get no focus change here.
                TxtServer.Focus();
                return;
            }

            // Project Settings
            if (TabControl1.SelectedIndex == 3)
            {
                TxtWebsiteName.Focus();
                return;
            }

            // Controllers and Views
            if (TabControl1.SelectedIndex == 4)
            {
                TxtListCrudRedirect.Focus();
                return;
            }

            // Advanced settings
            if (TabControl1.SelectedIndex == 5)
            {
                TxtAppFilesDirectory.Focus();
            }            
        }

        #endregion

        #region Connection Settings

        /// <summary>
        /// Event triggered when the Remember server site password field is checked or unchechked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxRememberPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxRememberPassword.Checked)
            {
                // A PasswordChar of '\0' shows the characters as typed, so the password is visible
                // while Remember is checked and masked with '*' otherwise.
                TxtPassword.PasswordChar = '\0';
                return;
            }

            TxtPassword.PasswordChar = '*';
        }

        #endregion

        #region Saving Procedures Settings

        /// <summary>
        /// Event triggered when the UseStoredProc radiobutton is checked or unchecked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnUseStoredProc_CheckedChanged(object sender, EventArgs e)
        {
            if (RbtnUseStoredProc.Checked)
            {
                GbxStoredProcedure.Enabled = true;
            }

            // Focus goes to the name box of whichever prefix or suffix option is checked.
            if (RbtnSpPrefix.Checked) TxtSpPrefix.Focus();

            if (RbtnSpSuffix.Checked) TxtSpSuffix.Focus();
        }

        /// <summary>
        /// Event triggered when the RbtnUseDyanmicSql is checked or unchecked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnUseDyanmicSql_CheckedChanged(object sender, EventArgs e)
        {
            if (RbtnUseDyanmicSql.Checked) GbxStoredProcedure.Enabled = false;
        }

        /// <summary>
        /// Event triggered when the RbtnNoPrefixOrSuffix is checked or unchecked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnNoPrefixOrSuffix_CheckedChanged(object sender, EventArgs e)
        {
            _spPrefixSuffixIndex = 1;
            TxtSpPrefix.Enabled = false;
            TxtSpSuffix.Enabled = false;
        }

        /// <summary>
        /// Event triggered when the RbtnSpPrefix radiobutton is checked or unchecked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnSpPrefix_CheckedChanged(object sender, EventArgs e)
        {
            _spPrefixSuffixIndex = 2;
            TxtSpPrefix.Enabled = true;
            TxtSpSuffix.Enabled = false;
            TxtSpPrefix.Focus();
        }

        /// <summary>
        /// Event triggered when the RbtnSpSuffix radiobutton is checked or unchecked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnSpSuffix_CheckedChanged(object sender, EventArgs e)
        {
            _spPrefixSuffixIndex = 3;
            TxtSpSuffix.Enabled = true;
            TxtSpPrefix.Enabled = false;
            TxtSpSuffix.Focus();
        }

        #endregion

        #region Overwrite Files

        /// <summary>
        /// Event triggered when the CbxOverwriteLayoutPage is checked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxOverwriteLayoutPage_CheckedChanged(object sender, EventArgs e)
        {
            _isOverwriteLayoutPage = CbxOverwriteLayoutPage.Checked;
        }

        /// <summary>
        /// Event triggered when the CbxOverwriteDbase is checked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxOverwriteDbase_CheckedChanged(object sender, EventArgs e)
        {
            _isOverwriteDbaseFile = CbxOverwriteDbase.Checked;
        }

        /// <summary>
        /// Event triggered when the CbxOverwriteWebConfig is checked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxOverwriteWebConfig_CheckedChanged(object sender, EventArgs e)
        {
            _isOverwriteWebConfig = CbxOverwriteWebConfig.Checked;
        }

        /// <summary>
        /// Event triggered when the CbxOverwriteFunctionsFile is checked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxOverwriteFunctionsFile_CheckedChanged(object sender, EventArgs e)
        {
            _isOverwriteFunctionsFile = CbxOverwriteFunctionsFile.Checked;
        }

        /// <summary>
        /// Event triggered when the CbxOverwriteSiteCss checkbox is checked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxOverwriteSiteCss_CheckedChanged(object sender, EventArgs e)
        {
            _isOverwriteSiteCss = CbxOverwriteSiteCss.Checked;
        }

        #endregion

        #region Views

        #region Generate From

        /// <summary>
        /// Event triggered when the GenerateFromAllTables is checked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnGenerateFromAllTables_CheckedChanged(object sender, EventArgs e)
        {
            if (RbtnGenerateFromAllTables.Checked)
            {
                this.BtnGenerateCode.Enabled = true; // when this event is triggered, one of the three radio buttons is always checked.                       
                this.BtnGenerateCode.Text = "Generate Code for All Tables";

                // disable inputs for RbtnGenerateFromSelectedTableOrView               
                this.DisableSelectedTablesAndSelectedViews();
                this.EnableUISettingsForTables();

                // Express never re-enables this group here.
                if (!GbxWebFormsToGenerate.Enabled && MySettings.AppVersion != ApplicationVersion.Express)
                {
                    GbxWebFormsToGenerate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Event triggered when the GenerateFromFromAllViews is checked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnGenerateFromAllViews_CheckedChanged(object sender, EventArgs e)
        {
            if (RbtnGenerateFromAllViews.Checked)
            {
                // All-views mode keeps only the read-only list. It is checked here, and
                // DisableUISettingsForViews leaves it and TxtListReadOnly alone while it clears
                // the rest.
                this.CbxListReadOnly.Checked = true;
                this.TxtListReadOnly.Enabled = true;

                this.BtnGenerateCode.Enabled = true; // when this event is triggered, one of the three radio buttons is always checked.
                this.BtnGenerateCode.Text = "Generate Code for All Views";

                this.DisableUISettingsForViews();

                // disable inputs for RbtnGenerateFromSelectedTableOrView
                this.DisableSelectedTablesAndSelectedViews();
                // View modes turn this group off, and the table modes turn it back on.
                if (GbxWebFormsToGenerate.Enabled) GbxWebFormsToGenerate.Enabled = false;
            }
        }

        /// <summary>
        /// Disables the selected tables and selected views controls.
        /// </summary>
        private void DisableSelectedTablesAndSelectedViews()
        {
            this.ClbxTables.Enabled = false;
            this.BtnLoadTables.Enabled = false;
            this.BtnClearSelectedTables.Enabled = false;

            this.ClbxViews.Enabled = false;
            this.BtnLoadViews.Enabled = false;
            this.BtnClearSelectedViews.Enabled = false;
        }

        /// <summary>
        /// Enables the UI settings for tables.
        /// </summary>
        private void EnableUISettingsForTables()
        {
            // Only the name boxes of checked views are enabled; unchecked views keep their name
            // boxes disabled.
            if (!GbxThemes.Enabled) GbxThemes.Enabled = true;

            if (this.CbxListCrudRedirect.Checked) this.TxtListCrudRedirect.Enabled = true;

            if (this.CbxAddNewRecord.Checked) this.TxtAdd.Enabled = true;

            if (this.CbxUpdateRecord.Checked) this.TxtUpdate.Enabled = true;

            if (this.CbxRecordDetails.Checked) this.TxtDetails.Enabled = true;

            if (this.CbxListReadOnly.Checked) this.TxtListReadOnly.Enabled = true;
            
            if (this.CbxListCrud.Checked) this.TxtListCrud.Enabled = true;
            
            if (this.CbxListGroupedBy.Checked) this.TxtListGroupedBy.Enabled = true;
            
            if (this.CbxListTotals.Checked) this.TxtListTotals.Enabled = true;
            
            if (this.CbxListTotalsGroupedBy.Checked) this.TxtListTotalsGroupedBy.Enabled = true;

            if (this.CbxListSearch.Checked) this.TxtListSearch.Enabled = true;

            if (this.CbxUnbound.Checked) this.TxtUnbound.Enabled = true;
        }

        /// <summary>
        /// Disables the UI settings for views.
        /// </summary>
        private void DisableUISettingsForViews()
        {
            // CbxListReadOnly and TxtListReadOnly are left out on purpose, so the view modes can
            // keep the read-only list. Unchecking CbxListCrudRedirect also cascades to the add,
            // update and details boxes.
            if (GbxThemes.Enabled) GbxThemes.Enabled = false;

            // disable all checkboxes and corresponding textboxes                
            CbxListCrudRedirect.Checked = false;
            CbxAddNewRecord.Checked = false;
            CbxUpdateRecord.Checked = false;
            CbxRecordDetails.Checked = false;

            CbxListCrud.Checked = false;
            CbxListGroupedBy.Checked = false;
            CbxListTotals.Checked = false;
            CbxListTotalsGroupedBy.Checked = false;
            CbxListSearch.Checked = false;
            CbxUnbound.Checked = false;
            
            TxtListCrudRedirect.Enabled = false;
            TxtAdd.Enabled = false;
            TxtUpdate.Enabled = false;
            TxtDetails.Enabled = false;

            TxtListCrud.Enabled = false;
            TxtListGroupedBy.Enabled = false;
            TxtListTotals.Enabled = false;
            TxtListTotalsGroupedBy.Enabled = false;
            TxtListSearch.Enabled = false;
            
            TxtUnbound.Enabled = false;
        }

        /// <summary>
        /// Event triggered when the GenerateFromFromSelectedTables is checked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnGenerateFromSelectedTables_CheckedChanged(object sender, EventArgs e)
        {
            if (RbtnGenerateFromSelectedTables.Checked)
            {
                this.BtnGenerateCode.Text = "Generate Code for Selected Tables Only";

                this.ClbxTables.Enabled = true;
                this.BtnLoadTables.Enabled = true;
                LblSelectedTables.Visible = false;

                // In selected-tables mode, Generate stays disabled until at least one loaded table
                // is checked. ClbxTables_SelectedIndexChanged turns it back on.
                if (ClbxTables.Items.Count > 0)
                {
                    if (IsAnyItemChecked(ClbxTables))
                    {
                        this.BtnClearSelectedTables.Enabled = true;
                    }
                    else
                    {
                        this.BtnClearSelectedTables.Enabled = false;
                        this.BtnGenerateCode.Enabled = false;
                    }
                }
                else
                {
                    this.BtnClearSelectedTables.Enabled = false;
                    this.BtnGenerateCode.Enabled = false;
                }

                this.ClbxViews.Enabled = false;
                this.BtnLoadViews.Enabled = false;
                this.BtnClearSelectedViews.Enabled = false;

                this.EnableUISettingsForTables();

                if (!GbxWebFormsToGenerate.Enabled && MySettings.AppVersion != ApplicationVersion.Express)
                {
                    GbxWebFormsToGenerate.Enabled = true;
                }

                if (CbxAutomaticallyOpenTab.Checked)
                {
                    // Tab 0 holds the table list and tab 1 holds the view list.
                    TabControl1.SelectedIndex = 0;
                }
            }
            else
            {
                // Runs when this option loses its check.
                LblSelectedTables.Visible = true;
            }
        }

        /// <summary>
        /// Event triggered when the GenerateFromSelectedViews is checked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void RbtnGenerateFromSelectedViews_CheckedChanged(object sender, EventArgs e)
        {
            if (RbtnGenerateFromSelectedViews.Checked)
            {
                this.CbxListReadOnly.Checked = true;
                this.BtnGenerateCode.Text = "Generate Code for Selected Views Only";

                this.ClbxViews.Enabled = true;
                this.BtnLoadViews.Enabled = true;
                LblSelectedViews.Visible = false;

                if (ClbxViews.Items.Count > 0)
                {
                    if (IsAnyItemChecked(ClbxViews))
                    {
                        this.BtnClearSelectedViews.Enabled = true;
                    }
                    else
                    {
                        this.BtnClearSelectedViews.Enabled = false;
                        this.BtnGenerateCode.Enabled = false;
                    }
                }
                else
                {
                    this.BtnClearSelectedViews.Enabled = false;
                    this.BtnGenerateCode.Enabled = false;
                }

                this.ClbxTables.Enabled = false;
                this.BtnLoadTables.Enabled = false;
                this.BtnClearSelectedTables.Enabled = false;

                DisableUISettingsForViews();

                if (GbxWebFormsToGenerate.Enabled) GbxWebFormsToGenerate.Enabled = false;

                if (CbxAutomaticallyOpenTab.Checked)
                {
                    // Tab 1 holds the view list.
                    TabControl1.SelectedIndex = 1;
                }
            }
            else
            {
                LblSelectedViews.Visible = true;
            }
        }

        /// <summary>
        /// Determines whether any item of the specified checked list box is checked.
        /// </summary>
        /// <param name="clbx">The checked list box.</param>
        /// <returns><c>true</c> if any item is checked; otherwise, <c>false</c>.</returns>
        private bool IsAnyItemChecked(CheckedListBox clbx)
        {
            // Returns on the first checked index; an empty CheckedIndices gives false.
            foreach (int i in clbx.CheckedIndices)
            {
                return true;
            }

            return false;
        }

        #endregion
        
        #region Controller and View Files

        /// <summary>
        /// Assigns CbxListCrudRedirect, CbxAddNewRecord, CbxUpdateRecord, CbxRecordDetails all checkboxes if it is checked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxListCrudRedirect_CheckedChanged(object sender, EventArgs e)
        {
            // This box drives the three dependent boxes and their name fields. The flags below are
            // copied after the cascade, so they hold the final states.
            if (CbxListCrudRedirect.Checked)
            {
                CbxAddNewRecord.Checked = true;
                CbxUpdateRecord.Checked = true;
                CbxRecordDetails.Checked = true;

                this.TxtListCrudRedirect.Enabled = true;
                this.TxtAdd.Enabled = true;
                this.TxtUpdate.Enabled = true;
                this.TxtDetails.Enabled = true;
            }
            else
            {
                CbxAddNewRecord.Checked = false;
                CbxUpdateRecord.Checked = false;
                CbxRecordDetails.Checked = false;

                this.TxtListCrudRedirect.Enabled = false;
                this.TxtAdd.Enabled = false;
                this.TxtUpdate.Enabled = false;
                this.TxtDetails.Enabled = false;
            }

            _isCheckedViewListCrudRedirect = CbxListCrudRedirect.Checked;
            _isCheckedViewAddRecord = CbxAddNewRecord.Checked;
            _isCheckedViewUpdateRecord = CbxUpdateRecord.Checked;
            _isCheckedViewRecordDetails = CbxRecordDetails.Checked;
        }

        /// <summary>
        /// Event triggered when the CbxAddNewRecord is checked or unchecked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxAddNewRecord_CheckedChanged(object sender, EventArgs e)
        {
            // Checking any of the add, update or details boxes checks CbxListCrudRedirect, whose
            // handler then checks all three. Unchecking any one of them unchecks it, and that
            // clears the other two, so the four boxes move together. The chain ends because a
            // CheckBox raises CheckedChanged only when its value actually changes.
            if (CbxAddNewRecord.Checked) 
                CbxListCrudRedirect.Checked = true;
            else
                CbxListCrudRedirect.Checked = false;
        }

        /// <summary>
        /// Event triggered when the CbxUpdateRecord is checked or unchecked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxUpdateRecord_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxUpdateRecord.Checked) 
                CbxListCrudRedirect.Checked = true;
            else
                CbxListCrudRedirect.Checked = false;
        }

        /// <summary>
        /// Event triggered when the CbxRecordDetails is checked or unchecked
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CbxRecordDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxRecordDetails.Checked) 
                CbxListCrudRedirect.Checked = true;
            else
                CbxListCrudRedirect.Checked = false;
        }

        /// <summary>
        /// Keeps the read-only list flag and its name box in step with the checkbox, so the flag is
        /// current even before the next generate click.
        /// </summary>
        void CbxListReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            _isCheckedViewListReadOnly = CbxListReadOnly.Checked;
            
            if (CbxListReadOnly.Checked)
            {
                TxtListReadOnly.Enabled = true;
            }
            else
            {
                TxtListReadOnly.Enabled = false;
            }
        }

        void CbxListCrud_CheckedChanged(object sender, EventArgs e)
        {
            _isCheckedViewListCrud = CbxListCrud.Checked;
            
            if (CbxListCrud.Checked)
            {
                TxtListCrud.Enabled = true;
            }
            else
            {
                TxtListCrud.Enabled = false;
            }
        }

        void CbxListGroupedBy_CheckedChanged(object sender, EventArgs e)
        {
            _isCheckedViewListGroupedBy = CbxListGroupedBy.Checked;
            
            if (CbxListGroupedBy.Checked) 
            {
                TxtListGroupedBy.Enabled = true;
            }
            else
            {
                TxtListGroupedBy.Enabled = false;
            }
        }

        void CbxListTotals_CheckedChanged(object sender, EventArgs e)
        {
            _isCheckedViewListTotals = CbxListTotals.Checked;
            
            if (CbxListTotals.Checked) 
            {
                TxtListTotals.Enabled = true;
            }
            else
            {
                TxtListTotals.Enabled = false;
            }
        }

        void CbxListTotalsGroupedBy_CheckedChanged(object sender, EventArgs e)
        {
            _isCheckedViewListTotalsGroupedBy = CbxListTotalsGroupedBy.Checked;
            
            if (CbxListTotalsGroupedBy.Checked) 
            {
                TxtListTotalsGroupedBy.Enabled = true;
            }
            else
            {
                TxtListTotalsGroupedBy.Enabled = false;
            }
        }

        void CbxListSearch_CheckedChanged(object sender, EventArgs e)
        {
            _isCheckedViewListSearch = CbxListSearch.Checked;
            
            if (CbxListSearch.Checked) 
            {
                TxtListSearch.Enabled = true;
            }
            else
            {
                TxtListSearch.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the unbound view flag and its name box in step with the checkbox.
        /// </summary>
        void CbxUnbound_CheckedChanged(object sender, EventArgs e)
        {
            _isCheckedViewUnbound = CbxUnbound.Checked;
            
            if (CbxUnbound.Checked) 
            {
                TxtUnbound.Enabled = true;
            }
            else
            {
                TxtUnbound.Enabled = false;
            }
        }

        #endregion

        #endregion

        #region Advanced Settings

        #region Errors

        /// <summary>
        /// Browses for the application files directory.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnBrowseAppDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = false;
            // Browsing starts at My Computer and has no new-folder button, so only an existing
            // folder can be chosen.
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            DialogResult result = folderBrowserDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                TxtAppFilesDirectory.Text = folderBrowserDialog.SelectedPath;

                string path = TxtAppFilesDirectory.Text.Trim();
                // A drive root such as C:\ already ends in a backslash. Other folders get one
                // appended, so C:\Work becomes C:\Work\.
                if (path.Substring(path.Length - 1, 1) != @"\")
                {
                    TxtAppFilesDirectory.Text = TxtAppFilesDirectory.Text.Trim() + @"\";
                }
            }
        }

        /// <summary>
        /// Restores all settings to their default values after confirmation.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnRestoreAllSettings_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                "Are you sure you want to restore all settings to their default values?",
                MySettings.AppTitle,
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // Defaults are restored and reloaded into the controls. The password is cleared
                // after the reload, in both the box and the setting, so the reload cannot refill
                // it.
                AspxFormsGenMVC3.Properties.Settings.Default.Reset();
                this.GetSavedApplicationSettings();

                TxtPassword.Text = string.Empty;
                AspxFormsGenMVC3.Properties.Settings.Default.Password = string.Empty;
            }
        }

        #endregion

        #endregion

        #region LeftPanel

        private void BtnLoadTables_Click(object sender, EventArgs e)
        {
            LoadSelectedTablesOrViews();
        }

        private void BtnClearSelectedTables_Click(object sender, EventArgs e)
        {
            foreach (int index in ClbxTables.CheckedIndices)
            {
                ClbxTables.SetItemChecked(index, false);
            }

            // Nothing is checked after the clear, so Generate is disabled until a table is checked
            // again.
            this.BtnClearSelectedTables.Enabled = false;
            this.BtnGenerateCode.Enabled = false;
        }

        private void ClbxTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // AcceptButton switches with the selection: Enter loads tables while nothing is
            // checked and generates once something is.
            if (ClbxTables.CheckedItems.Count == 0)
            {
                BtnGenerateCode.Enabled = false;
                this.BtnClearSelectedTables.Enabled = false;
                AcceptButton = BtnLoadTables;
            }
            else
            {
                BtnGenerateCode.Enabled = true;
                this.BtnClearSelectedTables.Enabled = true;
                AcceptButton = BtnGenerateCode;
            }
        }

        private void BtnLoadViews_Click(object sender, EventArgs e)
        {
            LoadSelectedTablesOrViews();
        }

        private void BtnClearSelectedViews_Click(object sender, EventArgs e)
        {
            foreach (int index in ClbxViews.CheckedIndices)
            {
                ClbxViews.SetItemChecked(index, false);
            }

            this.BtnClearSelectedViews.Enabled = false;
            this.BtnGenerateCode.Enabled = false;
        }

        private void ClbxViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the tables list: Enter loads views while nothing is checked and
            // generates once something is.
            if (ClbxViews.CheckedItems.Count == 0)
            {
                BtnGenerateCode.Enabled = false;
                this.BtnClearSelectedViews.Enabled = false;
                AcceptButton = BtnLoadViews;
            }
            else
            {
                BtnGenerateCode.Enabled = true;
                this.BtnClearSelectedViews.Enabled = true;
                AcceptButton = BtnGenerateCode;
            }
        }

        #endregion

        #region Code Settings

        /// <summary>
        /// Event triggered when the browse button is clicked.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnBrowseCodeDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            DialogResult result = folderBrowserDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                TxtDirectory.Text = folderBrowserDialog.SelectedPath;

                string path = TxtDirectory.Text.Trim();
                // SetPath strips this trailing backslash again before it adds the website name.
                if (path.Substring(path.Length - 1, 1) != @"\")
                {
                    TxtDirectory.Text = TxtDirectory.Text.Trim() + @"\";
                }
            }
        }

        /// <summary>
        /// Event triggered when the code languages selected index
        /// is changed.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        /// <remarks>The namespace field is only enabled when C# is selected.</remarks>
        private void CbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetLanguageAndFileExtension();

            // The namespace box is enabled only for C#.
            if (_language == CodeGenAPI.Enum.Language.CSharp)
            {
                this.TxtNamespace.Enabled = true;
            }
            else
            {
                this.TxtNamespace.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the language and file extension.
        /// </summary>
        private void SetLanguageAndFileExtension()
        {
            // Index 0 is C#. Any other index, including -1 for no selection, is VB.NET.
            if (CbxLanguage.SelectedIndex == 0)
            {
                _language = CodeGenAPI.Enum.Language.CSharp;
                _fileExtension = ".cs";
            }
            else
            {
                _language = CodeGenAPI.Enum.Language.VBNet;
                _fileExtension = ".vb";
            }
        }

        #endregion

        #endregion
    }
}
