/*
 * Restores the form's saved choices and runs code generation on a BackgroundWorker. DoWork first
 * fills _tables with Table objects, from every row of _dsAllTables or only from the checked list
 * items. Generate then writes the per-table files and a fixed set of project, solution and support
 * files under _path and _pathAndWebDirectory. Each step calls ReportProgress, which bumps a shared
 * counter and text that ProgressChanged turns into the bar value and a percentage label. Shared
 * state such as _tables, _selectedTables, _referencedTables, _progressCtr, _isCancelled and
 * _isNoTableOrViewsFound is set during the run and cleared in RunWorkerCompleted, or in
 * ShowNoTableOrViewFoundError when it is called without DoWorkEventArgs. Cancellation is
 * cooperative: each loop polls CancellationPending and sets both e.Cancel and _isCancelled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AspxFormsGenMVC3.Properties;
using CodeGenAPI;
using CodeGenAPI.Enum;

namespace AspxFormsGenMVC3
{
    public partial class Default : Form
    {
        /// <summary>
        /// Copies each stored value from Settings.Default into its control, so the form reopens
        /// with the last server, naming, view and overwrite choices. Radio groups are restored from
        /// integer indexes, and the final else of each group catches every value not matched before
        /// it.
        /// </summary>
        private void GetSavedApplicationSettings()
        {
            TabControl1.SelectedIndex = Settings.Default.SelectedTabIndex;
            BtnGenerateCode.Enabled = Settings.Default.IsGenerateCodeButtonEnabled;
            BtnGenerateCode.Text = Settings.Default.GenerateCodeButtonText;
            BtnCancel.Enabled = Settings.Default.IsCancelButtonEnabled;
            BtnClose.Enabled = Settings.Default.IsCloseButtonEnabled;
            BtnLoadTables.Enabled = Settings.Default.IsLoadTablesEnabled;
            BtnClearSelectedTables.Enabled = Settings.Default.IsClearSelectedTablesEnabled;
            BtnLoadViews.Enabled = Settings.Default.IsLoadViewsEnabled;
            BtnClearSelectedViews.Enabled = Settings.Default.IsClearSelectedViewsEnabled;
            TxtServer.Text = Settings.Default.Server;
            TxtDatabase.Text = Settings.Default.DatabaseName;
            TxtUserName.Text = Settings.Default.Username;
            // The checkbox takes the ShowPassword setting, and the saved password is put into
            // TxtPassword only when that box ends up checked; otherwise the password box is left
            // untouched here.
            CbxRememberPassword.Checked = Settings.Default.ShowPassword;
            if (CbxRememberPassword.Checked)
                TxtPassword.Text = Settings.Default.Password;
            if (Settings.Default.UseStoredProcedures)
                RbtnUseStoredProc.Checked = true;
            else
                RbtnUseDyanmicSql.Checked = true;
            // Index 1 selects no prefix or suffix and 2 the prefix; any other value, 0 or 3 alike,
            // selects the suffix button.
            if (Settings.Default.StoredProcPrefixSuffixIndex == 1)
                RbtnNoPrefixOrSuffix.Checked = true;
            else if (Settings.Default.StoredProcPrefixSuffixIndex == 2)
                RbtnSpPrefix.Checked = true;
            else
                RbtnSpSuffix.Checked = true;
            TxtSpPrefix.Text = Settings.Default.SpPrefix;
            TxtSpSuffix.Text = Settings.Default.SpSuffix;
            // Index 1 means all tables, 2 all views and 3 selected tables; every other value, for
            // example 0 or 4, selects selected views.
            if (Settings.Default.DatabaseObjectsToGenerateFromIndex == 1)
                RbtnGenerateFromAllTables.Checked = true;
            else if (Settings.Default.DatabaseObjectsToGenerateFromIndex == 2)
                RbtnGenerateFromAllViews.Checked = true;
            else if (Settings.Default.DatabaseObjectsToGenerateFromIndex == 3)
                RbtnGenerateFromSelectedTables.Checked = true;
            else
                RbtnGenerateFromSelectedViews.Checked = true;
            TxtNamespace.Text = Settings.Default.Namespace;
            TxtDirectory.Text = Settings.Default.Directory;
            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for a saved index below -1
            // or not less than the item count, so the stored value must fit the list's items.
            CbxLanguage.SelectedIndex = Settings.Default.Language;
            TxtWebsiteName.Text = Settings.Default.WebsiteName;
            CbxListCrudRedirect.Checked = Settings.Default.IsCheckedViewListCrudRedirect;
            CbxAddNewRecord.Checked = Settings.Default.IsCheckedViewAddRecord;
            CbxUpdateRecord.Checked = Settings.Default.IsCheckedViewUpdateRecord;
            CbxRecordDetails.Checked = Settings.Default.IsCheckedViewRecordDetails;
            CbxListReadOnly.Checked = Settings.Default.IsCheckedViewListReadOnly;
            CbxListCrud.Checked = Settings.Default.IsCheckedViewListCrud;
            CbxListGroupedBy.Checked = Settings.Default.IsCheckedViewListGroupedBy;
            CbxListTotals.Checked = Settings.Default.IsCheckedViewListTotals;
            CbxListTotalsGroupedBy.Checked = Settings.Default.IsCheckedViewListTotalsGroupedBy;
            CbxListSearch.Checked = Settings.Default.IsCheckedViewListSearch;
            CbxUnbound.Checked = Settings.Default.IsCheckedViewUnbound;
            TxtListCrudRedirect.Text = Settings.Default.NameForCheckedViewListCrudRedirect;
            TxtAdd.Text = Settings.Default.NameForCheckedViewAddRecord;
            TxtUpdate.Text = Settings.Default.NameForCheckedViewUpdateRecord;
            TxtDetails.Text = Settings.Default.NameForCheckedViewRecordDetails;
            TxtListReadOnly.Text = Settings.Default.NameForCheckedViewListReadOnly;
            TxtListCrud.Text = Settings.Default.NameForCheckedViewListCrud;
            TxtListGroupedBy.Text = Settings.Default.NameForCheckedViewListGroupedBy;
            TxtListTotals.Text = Settings.Default.NameForCheckedViewListTotals;
            TxtListTotalsGroupedBy.Text = Settings.Default.NameForCheckedViewListTotalsGroupedBy;
            TxtListSearch.Text = Settings.Default.NameForCheckedViewListSearch;
            TxtUnbound.Text = Settings.Default.NameForCheckedViewUnbound;
            // Same range rule as the language index: the saved theme index must be a valid
            // position in CbxJQueryUITheme.
            CbxJQueryUITheme.SelectedIndex = Settings.Default.JQueryUITheme;
            TxtAppFilesDirectory.Text = Settings.Default.ApplicationDirectory;
            CbxOverwriteLayoutPage.Checked = Settings.Default.IsOverwriteLayoutPage;
            CbxOverwriteDbase.Checked = Settings.Default.IsOverwriteDbaseFile;
            CbxOverwriteWebConfig.Checked = Settings.Default.IsOverwriteWebConfig;
            CbxOverwriteFunctionsFile.Checked = Settings.Default.IsOverwriteFunctionsFile;
            CbxOverwriteSiteCss.Checked = Settings.Default.IsOverwriteSiteCss;
            CbxAutomaticallyOpenTab.Checked = Settings.Default.IsAutomaticallyOpenTab;
        }

        /// <summary>
        /// Maximum is the divisor of the percentage in ProgressChanged, and the raw counter is
        /// written into Value, which a ProgressBar only accepts between Minimum and Maximum.
        /// </summary>
        private void InitializeProgressBarValues()
        {
            progressBar.Minimum = 0;
            progressBar.Maximum = 1;
        }

        /// <summary>
        /// Runs on the worker thread. The radio buttons decide the loader: both "all" modes read
        /// every dataset row, and both "selected" modes read only the checked list items.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            if (RbtnGenerateFromAllTables.Checked || RbtnGenerateFromAllViews.Checked)
                GetTablesOrViews(worker, e);
            else if (RbtnGenerateFromSelectedTables.Checked || RbtnGenerateFromSelectedViews.Checked)
                GetSelectedTablesOrViews(worker, e);
            // Generate is skipped once loading has shown the not-found message.
            if (!_isNoTableOrViewsFound)
                Generate(worker, e);
        }

        /// <summary>
        /// e.ProgressPercentage is the raw _progressCtr passed by ReportProgress, not a percentage.
        /// The label does its own integer arithmetic: a counter of 5 with Maximum 20 gives 25%, and
        /// 2 of 3 gives 66% because the division truncates. _progressText is read when this handler
        /// runs on the UI thread, so it shows the latest text stored by then.
        /// </summary>
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //set the progress bar value
            progressBar.Value = e.ProgressPercentage;
            //show the percentage complete
            LblProgress.Text = (100*_progressCtr/progressBar.Maximum) + "%" + " completed.  " + _progressText;
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends by finishing, cancelling or throwing. When
        /// loading found nothing, the not-found box was already shown, so only the reset further
        /// down runs.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!_isNoTableOrViewsFound)
            {
                progressBar.Value = progressBar.Maximum;
                // Only the existence of this file in the output folder decides whether the error
                // warning is added below.
                string errorFile = _path + "\\ErrorLog.txt";
                string msg;
                // An exception thrown in DoWork is shown instead of the success message.
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (_isCancelled)
                {
                    msg = "Code generation was cancelled.";
                }
                else
                {
                    // The success text depends on the mode that is still selected; the final else
                    // covers selected views.
                    if (RbtnGenerateFromAllTables.Checked)
                        msg =
                            "Models, Views, Controllers, View Models, Business Layer, and Data Layer code for all tables have been generated in " +
                            _path;
                    else if (RbtnGenerateFromAllViews.Checked)
                        msg =
                            "Models, Views, Controllers, View Models, Business Layer, and Data Layer code for all views have been generated in " +
                            _path;
                    else if (RbtnGenerateFromSelectedTables.Checked)
                        msg =
                            "Models, Views, Controllers, View Models, Business Layer, and Data Layer code for selected tables have been generated in " +
                            _path;
                    else
                        msg =
                            "Models, Views, Controllers, View Models, Business Layer, and Data Layer code for selected views have been generated in " +
                            _path;
                }

                // The warning is appended to an exception message and a success message alike, but
                // never after a cancellation.
                if (File.Exists(errorFile) && !_isCancelled)
                    msg = msg +
                          "  Some errors were encountered during code generation.  Please look at the " +
                          errorFile + " file";
                LblProgress.Text = "100% Completed.  Code Generation is completed.";
                // Shown with text and caption only, so the box has a single OK button; the bar and
                // label are cleared when it returns OK.
                DialogResult result =
                    MessageBox.Show(msg, MySettings.AppTitle);
                if (result == DialogResult.OK)
                {
                    LblProgress.Text = String.Empty;
                    progressBar.Value = 0;
                }
            }
            // This reset runs for every outcome. Clearing _isNoTableOrViewsFound matters because
            // both DoWork and this handler test it, and a leftover true would skip generation and
            // the result message on the next run. Zeroing _progressCtr makes the next run's
            // percentage start from 0.
            _isCancelled = false;
            _selectedTables = null;
            _referencedTables = null;
            _progressCtr = 0;
            _isNoTableOrViewsFound = false;

            // Turns the tab control, Generate and Close buttons and the control box back on and
            // Cancel off, so another run can be started.
            TabControl1.Enabled = true;
            BtnGenerateCode.Enabled = true;
            BtnCancel.Enabled = false;
            BtnClose.Enabled = true;
            ControlBox = true;
        }

        /// <summary>
        /// Serves both "all tables" and "all views"; _generateFrom chooses the filter. A null
        /// dataset or an empty first table goes to the not-found path with e, which cancels the
        /// worker; rows that all fail the filters leave _tables empty, which Generate reports
        /// instead.
        /// </summary>
        private void GetTablesOrViews(BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (_dsAllTables != null)
            {
                _tables = new Tables();
                if (_dsAllTables.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in _dsAllTables.Tables[0].Rows)
                    {
                        //Check if any cancellations were requested.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            _isCancelled = true;
                        }
                        else
                        {
                            // Names are trimmed and lower-cased before comparing, so "SysDiagrams
                            // " is excluded as well as "sysdiagrams", together with any object
                            // owned by sys or INFORMATION_SCHEMA.
                            string tableName = dr["TABLE_NAME"].ToString().Trim().ToLower();
                            string tableOwner = dr["TABLE_OWNER"].ToString().Trim().ToLower();
                            if (tableName != "sysdiagrams" && tableName != "dtproperties" &&
                                tableOwner != "sys" && tableOwner != "information_schema")
                            {
                                var table = new Table(dr, _connectionString, _targetFramework, _language,
                                    TxtDirectory.Text.Trim(),
                                    true);
                                // In table mode an object without a primary key or a name is
                                // skipped, so a table with PrimaryKeyCount 0 never reaches _tables
                                // and gets no generated code.
                                if (_generateFrom == DatabaseObjectToGenerateFrom.Table &&
                                    (table.PrimaryKeyCount == 0 || String.IsNullOrEmpty(table.Name)))
                                    continue; // Continue to the next table.

                                if (_generateFrom == DatabaseObjectToGenerateFrom.View && String.IsNullOrEmpty(table.Name))
                                    continue; // Continue to the next view.

                                //At least two columns must exist in a table.  Otherwise, generator will fail.
                                if (table.Columns.Count > 1)
                                {
                                    // Progress is reported only for kept objects, so each accepted
                                    // object adds one to the counter and skipped rows add nothing.
                                    ReportProgress("Loading " + table.OwnerOriginal + "." + table.NameOriginal);
                                    _tables.Add(table);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Returning leaves _tables as a new empty collection; DoWork then skips
                    // Generate because the not-found flag is set.
                    ShowNoTableOrViewFoundError(e);
                    return;
                }
            }
            else
            {
                ShowNoTableOrViewFoundError(e);
            }
        }

        /// <summary>
        /// Sets the not-found flag, which DoWork and RunWorkerCompleted check, and shows a message
        /// worded for table or view mode. With e null the call did not come from the worker, so it
        /// resets the same fields and controls that RunWorkerCompleted resets; with e it only marks
        /// the worker cancelled and leaves the reset to that handler.
        /// </summary>
        private void ShowNoTableOrViewFoundError(DoWorkEventArgs e)
        {
            _isNoTableOrViewsFound = true;
            if (_generateFrom == DatabaseObjectToGenerateFrom.Table)
                MessageBox.Show(
                    "No tables were found!  Please make sure you have tables in the " + TxtDatabase.Text.Trim() +
                    " database.  Also make sure that your table(s) have Primary Keys.", MySettings.AppTitle);
            else
                MessageBox.Show(
                    "No views were found!  Please make sure you have tables in the " + TxtDatabase.Text.Trim() +
                    " database.", MySettings.AppTitle);
            if (e == null) // Non-background process.
            {
                BtnGenerateCode.Enabled = true;
                BtnCancel.Enabled = false;
                LblProgress.Text = String.Empty;
                progressBar.Value = 0;
                _isCancelled = false;
                _selectedTables = null;
                _referencedTables = null;
                _progressCtr = 0;
                TabControl1.Enabled = true;
                BtnClose.Enabled = true;
                ControlBox = true;
            }
            else
                e.Cancel = true; // Background process.
        }

        /// <summary>
        /// Each checked entry of ClbxTables, or of ClbxViews in view mode, must read as OWNER.NAME
        /// of exactly one dataset row. With nothing checked the loop never runs, _tables stays
        /// empty and Generate shows the not-found message.
        /// </summary>
        private void GetSelectedTablesOrViews(BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (_dsAllTables != null)
            {
                _tables = new Tables();
                CheckedListBox clbx = ClbxTables;
                if (_generateFrom == DatabaseObjectToGenerateFrom.View)
                    clbx = ClbxViews;
                foreach (var checkedItem in clbx.CheckedItems)
                {
                    // As in GetTablesOrViews, cancelling does not break the loop; the remaining
                    // items only set the flags again.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        _isCancelled = true;
                    }
                    else
                    {
                        // Single quotes are doubled for the DataTable filter: an item
                        // "dbo.O'Brien" becomes TABLE_OWNER + '.' + TABLE_NAME = 'dbo.O''Brien'.
                        // Single throws when no row or more than one row matches, which ends
                        // DoWork and reaches RunWorkerCompleted as e.Error.
                        DataRow dr = _dsAllTables.Tables[0].Select("TABLE_OWNER + '.' + TABLE_NAME = '" +
                                                                   checkedItem.ToString().Replace("'", "''") + "'").Single();
                        var table = new Table(dr, _connectionString, _targetFramework, _language,
                            TxtDirectory.Text.Trim(), true);
                        if (_generateFrom == DatabaseObjectToGenerateFrom.Table)
                        {
                            // Not a table
                            if (table.PrimaryKeyCount == 0 || String.IsNullOrEmpty(table.Name))
                            {
                                // A checked item with no primary key or no name is skipped, and
                                // the loop goes on to the next one.
                                continue;
                            }
                        }
                        // In view mode a checked item whose Table has no name ends the whole
                        // method, not just this item; objects added before it stay in _tables and
                        // Generate still runs for them.
                        if (_generateFrom == DatabaseObjectToGenerateFrom.View && string.IsNullOrEmpty(table.Name))
                            return; // No views were found in the database.
                        //At least two columns must exist in a table.  Otherwise, generator will fail.
                        if (table.Columns.Count > 1)
                        {
                            ReportProgress("Loading " + table.OwnerOriginal + "." + table.NameOriginal);
                            _tables.Add(table);
                        }
                    }
                }
            }
            else
            {
                ShowNoTableOrViewFoundError(e);
            }
        }

        /// <summary>
        /// Copies the loaded list and the stored-procedure options into fields, creates the
        /// directories, writes the per-table files, then writes the project-wide files. A file
        /// whose existence is tested is written only if it is missing or its overwrite box was
        /// checked; the Dbase and Functions helpers, CrudOperation and FieldType files are also
        /// skipped in the Express edition.
        /// </summary>
        private void Generate(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // _selectedTables refers to the same Tables object as _tables, and the procedure
            // settings are captured here so GenerateCodeHtm uses this run's values.
            _selectedTables = _tables;
            _isUseStoredProc = RbtnUseStoredProc.Checked;
            _spPrefix = TxtSpPrefix.Text.Trim();
            _spSuffix = TxtSpSuffix.Text.Trim();

            //* Get referenced tables for model to database datarow mapping.
            var dbase = new Dbase(_connectionString);
            // Referenced tables are read for the database named in TxtDatabase before any file is
            // written; in this file only GenerateCodeHtm uses them.
            _referencedTables = dbase.GetReferencedTables(TxtDatabase.Text.Trim());

            // An empty list, whether nothing was checked or every row was filtered out, reaches
            // the not-found message at the end instead.
            if (_selectedTables.Count > 0)
            {
                // Output directories are created before any per-table file is written.
                CreateDirectories();
                foreach (var table in _selectedTables)
                {
                    //Check if any cancellations were requested.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        _isCancelled = true;
                    }
                    else
                    {
                        ReportProgress("Generating code for " + table.OwnerOriginal + "." + table.NameOriginal);
                        //Generate C#/VB code
                        GenerateFiles(table);
                    }
                }
                // Checked again after the loop so a cancel during per-table generation returns
                // before any project-wide file is written; per-table files already written are
                // left as they are.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    _isCancelled = true;
                    return;
                }

                
                //Generate additional files.
                if (_selectedTables.Count > 0)
                {
                    string saveDbaseFile = _pathAndWebDirectory + "\\Infrastructure" + MyConstants.DirectoryHelper +
                                           MyConstants.WordDbase + _fileExtension;
                    const string fileExt = "html";
                    // _fileExtension prefixes "html", "proj" and "proj.user": with ".cs" this
                    // gives _Layout.cshtml and Name.csproj, with ".vb" _Layout.vbhtml and
                    // Name.vbproj.
                    string saveLayoutPageFile = _pathAndWebDirectory + "\\Views\\Shared\\_Layout" + _fileExtension + fileExt;
                    string saveWebConfigFile = _pathAndWebDirectory + "\\" + MyConstants.WordWebDotConfig;
                    string saveFunctionsFile = _pathAndWebDirectory + "\\Infrastructure" + MyConstants.DirectoryHelper +
                                               MyConstants.WordFunctions + _fileExtension;
                    string pathAndFileNameProj = _pathAndWebDirectory + @"\" + TxtWebsiteName.Text.Trim() +
                                                   _fileExtension + "proj";
                    string pathAndFileNameProjUser = _pathAndWebDirectory + @"\" + TxtWebsiteName.Text.Trim() +
                                                       _fileExtension + "proj.user";
                    string pathAndFileNameSln = _path + "\\" +
                                                TxtWebsiteName.Text.Trim() + MyConstants.WordDotSln;

                    var assemblyInfoFile = _pathAndWebDirectory + "\\Properties" + "\\" +
                                                       MyConstants.WordAssemblyInfo + _fileExtension;

                    string crudOperationFile =
                        _pathAndWebDirectory + "\\Domain" + "\\" + MyConstants.WordCrudOperation + _fileExtension;
                    string fieldTypeFile = _pathAndWebDirectory + "\\Domain" + "\\FieldType" + _fileExtension;
                    string packagesConfigPathAndFileName = _pathAndWebDirectory + "\\" + "packages" + ".config";
                    string settingsDesignerFile = _pathAndWebDirectory + "\\My Project" + "\\" +
                                                      MyConstants.WordSettingsDotDesigner + ".vb";
                    string resourcesDesignerFile = _pathAndWebDirectory + "\\My Project" + "\\" +
                                                       MyConstants.WordResourcesDesigner + ".vb";
                    string repositoriesConfigFile = _path + "\\" + MyConstants.WordRepositoriesDotConfig;
                    string siteCss = _pathAndWebDirectory + @"\Content\Styles\Site.css";

                    // One upper-case GUID is passed to both the project file and the solution file
                    // so both name the same project.
                    string projectGuid = System.Guid.NewGuid().ToString().ToUpper();
                    IsCheckedView isCheckedView = GetIsCheckedWebFormAssignMents();
                    ViewNames viewNames = GetViewNames();

                    // VB projects keep AssemblyInfo under My Project rather than Properties.
                    if (_language == Language.VBNet)
                        assemblyInfoFile = (_pathAndWebDirectory + "\\My Project" + "\\" +
                                                    MyConstants.WordAssemblyInfo + _fileExtension);

                    //* DbaseFile - For related table lookup and display related field values
                    if (!(File.Exists(saveDbaseFile) && !_isOverwriteDbaseFile) &&
                        MySettings.AppVersion != ApplicationVersion.Express)
                    {
                        ReportProgress("Generating Dbase helper file");
                        if (_language == Language.CSharp)
                            new DbaseFile(saveDbaseFile, TxtNamespace.Text.Trim(), TxtServer.Text.Trim(),
                                TxtDatabase.Text.Trim(), TxtUserName.Text.Trim(), TxtPassword.Text.Trim());
                        else
                            new DbaseFileVB(saveDbaseFile, TxtNamespace.Text.Trim(), TxtServer.Text.Trim(),
                                TxtDatabase.Text.Trim(), TxtUserName.Text.Trim(), TxtPassword.Text.Trim(),
                                ApplicationType.Mvc3, TxtWebsiteName.Text.Trim());
                    }
                    else
                        ReportProgress("Skipping Dbase helper file");

                    //* LayoutPageFile
                    if (!(File.Exists(saveLayoutPageFile) && !_isOverwriteLayoutPage))
                    {
                        ReportProgress("Generating Layout View");
                        new LayoutFile(_pathAndWebDirectory + "\\Views\\Shared\\", _language,
                            TxtWebsiteName.Text.Trim(), _selectedJQueryUITheme);
                    }
                    else
                        ReportProgress("Skipping Layout View");

                    //* web.config
                    if (!(File.Exists(saveWebConfigFile) && !_isOverwriteWebConfig))
                    {
                        ReportProgress("Generating web.config file");
                        new MvcWebConfig(_pathAndWebDirectory + "\\", _language);
                    }
                    else
                        ReportProgress("Skipping web.config file");

                    //* FunctionsFile
                    if (!(File.Exists(saveFunctionsFile) && !_isOverwriteFunctionsFile)
                        && MySettings.AppVersion != ApplicationVersion.Express)
                    {
                        ReportProgress("Generating Functions" + _fileExtension + " file");
                        new FunctionsFile(saveFunctionsFile, TxtNamespace.Text.Trim(), _language, ApplicationType.Mvc3,
                            TxtWebsiteName.Text.Trim());
                    }
                    else
                        ReportProgress("Skipping Functions" + _fileExtension + " file");

                    //* Copy miscellaneous files
                    ReportProgress("Copying miscellaneous files");
                    // The two calls differ only in the boolean, which is false for C# and true
                    // otherwise.
                    if (_language == Language.CSharp)
                        Functions.CopyFolder(_appFilesDirectory, _pathAndWebDirectory, ApplicationType.Mvc3, false, _path);
                    else
                        Functions.CopyFolder(_appFilesDirectory, _pathAndWebDirectory, ApplicationType.Mvc3, true, _path);

                    //* Project
                    ReportProgress("Generating " + TxtWebsiteName.Text.Trim() + _fileExtension + "proj Project File");
                    // The project file and the home index view receive the same table list, mode,
                    // edition, view flags and view names.
                    new MvcProjectFile(_selectedTables, pathAndFileNameProj, _language,
                        TxtWebsiteName.Text.Trim(), projectGuid, _generateFrom, MySettings.AppVersion,
                        _isUseStoredProc, isCheckedView, viewNames);

                    // The project, .user, solution, assembly info and repositories.config files
                    // are written without any existence check here.
                    ReportProgress("Generating " + TxtWebsiteName.Text.Trim() + _fileExtension +
                                   "proj.user Project File");
                    new MvcProjectUserFile(pathAndFileNameProjUser);

                    //* Solution
                    ReportProgress("Generating Solution");
                    new MvcSolutionFile(pathAndFileNameSln, _language,TxtWebsiteName.Text.Trim(), projectGuid);

                    //* Assembly Info
                    ReportProgress("Generating Assembly Info");
                    new AssemblyInfoFile(assemblyInfoFile, _language, TxtWebsiteName.Text.Trim());

                    //* repositories.config
                    ReportProgress("Generating repositories.config");
                    new RepositoriesConfig(repositoriesConfigFile, TxtWebsiteName.Text.Trim());

                    //* CrudOperationFile
                    if (MySettings.AppVersion != ApplicationVersion.Express)
                    {
                        ReportProgress("Generating CrudOperation File");
                        new CrudOperationFile(crudOperationFile, _language, ApplicationType.Mvc3,
                            TxtWebsiteName.Text.Trim());
                    }
                    else
                        ReportProgress("Skipping CrudOperation file");

                    //* Global.asax
                    ReportProgress("Generating Global.asax");
                    // Global.asax, the Error view, ViewStart and the Home controller and view are
                    // also written without an existence check.
                    new GlobalAsaxMvcFile(_selectedTables, _pathAndWebDirectory + "\\", _language,
                        TxtWebsiteName.Text.Trim(), _languageAbbreviation);

                    //* Error file
                    ReportProgress("Generating Error View");
                    new ErrorFile(_pathAndWebDirectory + "\\Views\\Shared\\", _language);

                    //* ViewStart file
                    ReportProgress("Generating ViewStart Partial View");
                    new ViewStartFile(_pathAndWebDirectory + "\\Views\\", _language);

                    //* Controller file
                    ReportProgress("Generating Home Controller");
                    new HomeController(_pathAndWebDirectory + "\\Controllers\\", _language,
                        TxtWebsiteName.Text.Trim());

                    //* View file
                    ReportProgress("Generating Home Index View");
                    new HomeIndexView(_selectedTables, _pathAndWebDirectory, _language, TxtWebsiteName.Text.Trim(),
                        _generateFrom, MySettings.AppVersion, _isUseStoredProc, isCheckedView, viewNames);

                    //* FieldType file
                    if (MySettings.AppVersion != ApplicationVersion.Express)
                    {
                        ReportProgress("Generating FieldType file");
                        new FieldTypeFile(fieldTypeFile, _language, TxtWebsiteName.Text.Trim(),
                            ApplicationType.Mvc3);
                    }
                    else
                        ReportProgress("Skipping FieldType file");

                    //* Site.css
                    if (!(File.Exists(siteCss) && !_isOverwriteSiteCss))
                    {
                        ReportProgress("Generating Site.css file");
                            new SiteCss(siteCss);
                    }
                    else
                        ReportProgress("Skipping Site.css file");

                    //* packages.config
                    ReportProgress("Generating packages.config");
                    new PackagesConfig(packagesConfigPathAndFileName);

                    //* My Project Settings.designer 
                    if(_language == Language.VBNet)
                    {
                        ReportProgress("Generating Settings file");
                            new SettingsDesignerFile(settingsDesignerFile, TxtWebsiteName.Text.Trim());
                    }
                    else
                        ReportProgress("Skipping Settings file");

                    //* My Project Resources.designer
                    if(_language == Language.VBNet)
                    {
                        ReportProgress("Generating Resources file");
                        new ResourcesDesignerFile(resourcesDesignerFile, TxtWebsiteName.Text.Trim());
                    }
                    else
                        ReportProgress("Skipping Resources file");

                    // * GeneratedCode.htm
                    ReportProgress("Generating GeneratedCode.htm file");
                    // Runs last, after every other file, so the HTML summary covers a completed
                    // run.
                    GenerateCodeHtm();
                }
            }
            else
            {
                ShowNoTableOrViewFoundError(e);
            }
        }

        /// <summary>
        /// Builds the HTML path from _path and the trimmed website name, then passes the selected
        /// and referenced tables together with the procedure options that Generate captured for
        /// this run.
        /// </summary>
        private void GenerateCodeHtm()
        {
            string path = _path + "\\" + TxtWebsiteName.Text.Trim() + "\\Content\\" +
                      MyConstants.WordGeneratedCodeDotHtm;
            string appFilesDir = _path + "\\" + TxtWebsiteName.Text.Trim() + "\\Infrastructure";
            new GeneratedCodeHtm(path, MySettings.AppTitle, _selectedTables, _referencedTables, _language, appFilesDir,
                _isUseStoredProc, _spPrefixSuffixIndex, _spPrefix, _spSuffix, _generateFrom,
                MySettings.AppVersion, true);
        }

        /// <summary>
        /// The counter is raised before ReportProgress, so the first report passes 1; the text is
        /// stored after the call and is read when ProgressChanged runs on the UI thread.
        /// </summary>
        private void ReportProgress(string progressText)
        {
            _progressCtr++;
            BackgroundWorker1.ReportProgress(_progressCtr);
            _progressText = progressText;
        }
    }
}
