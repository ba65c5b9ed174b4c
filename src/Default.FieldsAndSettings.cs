/*
 * Checks the code-generator form's input fields, reports what is wrong, loads the database's
 * tables or views into a checklist, and saves the form's state for the next launch.
 * LoadSelectedTablesOrViews drives the flow. It copies the App Files Directory text into
 * _appFilesDirectory and calls IsAnyFieldInvalid, which stops at the first problem. If every field
 * passes, it builds a connection string, tests it and fills the matching CheckedListBox. If a
 * field fails, ShowFieldErrors lists every problem in one message box and then moves focus to the
 * first empty connection or code field. IsAnyFieldInvalid and ShowFieldErrors share state: the
 * first sets _isViewNameUnique, which the second reads, so they must run in that order.
 */
namespace AspxFormsGenMVC3
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using CodeGenAPI;

    using Enum = CodeGenAPI.Enum;

    public partial class Default : Form
    {
        /// <summary>
        /// Returns true as soon as one problem is found and false only when every check passes, in
        /// this order: required text boxes, name patterns, view names, directory existence, then
        /// the stored procedure prefix or suffix. The nested ifs mean a missing required field
        /// skips every later check and reaches the final return true. Its only side effect is
        /// setting _isViewNameUnique to false when two view names clash.
        /// </summary>
        private bool IsAnyFieldInvalid()
        {
            // Server, database, user name, password and web application name must all be non-blank
            // after trimming; whitespace-only input counts as empty.
            if (!String.IsNullOrEmpty(this.TxtServer.Text.Trim()) && !String.IsNullOrEmpty(this.TxtDatabase.Text.Trim()) && !String.IsNullOrEmpty(this.TxtUserName.Text.Trim()) &&
                !String.IsNullOrEmpty(this.TxtPassword.Text.Trim()) && !String.IsNullOrEmpty(this.TxtWebsiteName.Text.Trim()))
            {
                // The namespace may be blank only when the selected language is VB.NET; for C# a
                // blank namespace fails here.
                if (!String.IsNullOrEmpty(this.TxtNamespace.Text.Trim()) || this._language == Enum.Language.VBNet)
                {
                    // Both the output directory and the App Files Directory boxes must be filled
                    // before any pattern or existence check is run.
                    if (!String.IsNullOrEmpty(this.TxtDirectory.Text.Trim()) && !String.IsNullOrEmpty(this.TxtAppFilesDirectory.Text.Trim()))
                    {
                        // Check if Website Name is Alphanumeric, Dashes, & Underscores only.
                        if (!Regex.IsMatch(this.TxtWebsiteName.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                        {
                            return true;
                        }

                        // Check if Namespace is Alphanumeric, Dashes, & Underscores only.
                        if ((this._language == Enum.Language.CSharp) && !Regex.IsMatch(this.TxtNamespace.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                        {
                            return true;
                        }

                        // The full set of view checks applies only when generating from all tables
                        // or from selected tables; the other two options, all views or selected
                        // views, go to the else branch, which checks the List (Read-Only) name
                        // alone.
                        if (this.RbtnGenerateFromAllTables.Checked || this.RbtnGenerateFromSelectedTables.Checked)
                        {
                            // Check if there is Checked View Names
                            if (!this._isCheckedViewListCrudRedirect && !this._isCheckedViewAddRecord && !this._isCheckedViewUpdateRecord &&
                                !this._isCheckedViewRecordDetails && !this._isCheckedViewListReadOnly && !this._isCheckedViewListCrud && !this._isCheckedViewListGroupedBy &&
                                !this._isCheckedViewListTotals && !this._isCheckedViewListTotalsGroupedBy && !this._isCheckedViewListSearch && !this._isCheckedViewUnbound)
                            {
                                // At least one of the eleven view checkboxes must be set, or
                                // nothing would be generated.
                                return true;
                            }

                            // Check each Checked View Name for Empty Fields
                            if (this._isCheckedViewListCrudRedirect && string.IsNullOrEmpty(this.TxtListCrudRedirect.Text.Trim()))
                            {
                                // Each checked view needs a non-blank name; an unchecked view's
                                // box is ignored even if it is empty or malformed.
                                return true;
                            }

                            if (this._isCheckedViewAddRecord && string.IsNullOrEmpty(this.TxtAdd.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewUpdateRecord && string.IsNullOrEmpty(this.TxtUpdate.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewRecordDetails && string.IsNullOrEmpty(this.TxtDetails.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListReadOnly && string.IsNullOrEmpty(this.TxtListReadOnly.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListCrud && string.IsNullOrEmpty(this.TxtListCrud.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListGroupedBy && string.IsNullOrEmpty(this.TxtListGroupedBy.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListTotals && string.IsNullOrEmpty(this.TxtListTotals.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListTotalsGroupedBy && string.IsNullOrEmpty(this.TxtListTotalsGroupedBy.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListSearch && string.IsNullOrEmpty(this.TxtListSearch.Text.Trim()))
                            {
                                return true;
                            }

                            if (this._isCheckedViewUnbound && string.IsNullOrEmpty(this.TxtUnbound.Text.Trim()))
                            {
                                return true;
                            }

                            // Check if view names are unique.
                            for (int i = 0; i < this._viewNameList.Count; i++)
                            {
                                // Compares every pair in _viewNameList case-insensitively and
                                // skips each name's comparison with itself. For example, ["Add",
                                // "add"] gives i=0, j=1 with equal lowercased values, so it is a
                                // duplicate. The list is used as it stands; this method does not
                                // build it.
                                for (int j = 0; j < this._viewNameList.Count; j++)
                                {
                                    if (this._viewNameList[i].ToLower() == this._viewNameList[j].ToLower() && (i != j))
                                    {
                                        // This flag is the only way ShowFieldErrors learns of a
                                        // duplicate, because that method does not repeat the
                                        // pairwise comparison. This method only sets it to false
                                        // and never back to true.
                                        this._isViewNameUnique = false;
                                        return true;
                                    }
                                }
                            }

                            // Check each Checked View Name for Alphanumeric, Dashes, and Underscores, else return true.
                            if (this._isCheckedViewListCrudRedirect && !Regex.IsMatch(this.TxtListCrudRedirect.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                // Pattern checks run only after the blank checks above, so each
                                // name that reaches this point is non-empty.
                                return true;
                            }

                            if (this._isCheckedViewAddRecord && !Regex.IsMatch(this.TxtAdd.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewUpdateRecord && !Regex.IsMatch(this.TxtUpdate.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewRecordDetails && !Regex.IsMatch(this.TxtDetails.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListReadOnly && !Regex.IsMatch(this.TxtListReadOnly.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListCrud && !Regex.IsMatch(this.TxtListCrud.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListGroupedBy && !Regex.IsMatch(this.TxtListGroupedBy.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListTotals && !Regex.IsMatch(this.TxtListTotals.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListTotalsGroupedBy && !Regex.IsMatch(this.TxtListTotalsGroupedBy.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewListSearch && !Regex.IsMatch(this.TxtListSearch.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this._isCheckedViewUnbound && !Regex.IsMatch(this.TxtUnbound.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // Check List (Read-Only)
                            if (string.IsNullOrEmpty(this.TxtListReadOnly.Text.Trim()))
                            {
                                // For the views options, List (Read-Only) is the only name
                                // required, and the view checkboxes play no part here.
                                return true;
                            }

                            // Check List (Read-Only) for only Alphanumeric, Dashes, & Underscores, else return true.
                            if (!Regex.IsMatch(this.TxtListReadOnly.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }
                        }

                        // Check if App Files Directory Exists.
                        if (!Directory.Exists(this.TxtAppFilesDirectory.Text.Trim()) && MySettings.AppVersion != ApplicationVersion.Express)
                        {
                            // In non-Express versions, existence is tested on the path typed in
                            // the text box.
                            return true;
                        }

                        // Check if App Files Directory Exists.
                        if (MySettings.AppVersion == ApplicationVersion.Express && !Directory.Exists(this._appFilesDirectory))
                        {
                            // In the Express version, existence is tested on _appFilesDirectory
                            // instead, which LoadSelectedTablesOrViews copies from the same text
                            // box just before this method runs.
                            return true;
                        }

                        // A valid prefix or suffix is needed only for the option that is chosen. With
                        // inline SQL, or with no prefix or suffix, both boxes may be empty.
                        if (this.RbtnUseStoredProc.Checked)
                        {
                            // Only the text of the selected prefix or suffix option is tested, so
                            // the box that is not in use can hold anything.
                            if (this.RbtnSpPrefix.Checked && !Regex.IsMatch(this.TxtSpPrefix.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }

                            if (this.RbtnSpSuffix.Checked && !Regex.IsMatch(this.TxtSpSuffix.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                            {
                                return true;
                            }
                        }

                        // Return false as all fields are valid
                        return false;
                    }
                }
            }

            // Return true as one or more fields are empty
            return true;
        }

        /// <summary>
        /// Show Alert Error if Field is Empty, else Triggers Submit Event.
        /// </summary>
        private void ShowFieldErrors()
        {
            // Unlike IsAnyFieldInvalid, this method collects every problem into one message instead of
            // stopping at the first, so each check stands on its own.
            string errorMessage = "At least one required field is blank, or names are not unique, or names are not alphanumeric.  Please go to the Database Settings, Code Settings, UI Settings, or App Settings tab to correct the following errors." + Environment.NewLine;

            // Database Settings fields
            if (String.IsNullOrEmpty(this.TxtServer.Text.Trim()))
            {
                // Each failed check appends its own line after a newline, so the user sees every
                // problem at once rather than fixing them one at a time.
                errorMessage += Environment.NewLine + "- Server is required.";
            }

            if (String.IsNullOrEmpty(this.TxtDatabase.Text.Trim()))
            {
                errorMessage += Environment.NewLine + "- Database Name is required.";
            }

            if (String.IsNullOrEmpty(this.TxtUserName.Text.Trim()))
            {
                errorMessage += Environment.NewLine + "- Username is required.";
            }

            if (String.IsNullOrEmpty(this.TxtPassword.Text.Trim()))
            {
                errorMessage += Environment.NewLine + "- Password is required.";
            }

            // Code Settings fields
            if (String.IsNullOrEmpty(this.TxtWebsiteName.Text.Trim()))
            {
                // Blank checks and pattern checks are kept separate so that an empty box gives the
                // "required" line only and not also the "invalid" line.
                errorMessage += Environment.NewLine + "- Web Application Name is required.";
            }

            // The namespace is required only for C#, which matches IsAnyFieldInvalid.
            if (String.IsNullOrEmpty(this.TxtNamespace.Text.Trim()) && this._language == Enum.Language.CSharp)
            {
                // A blank namespace is reported only for C#, so a VB.NET project with no namespace
                // produces no line here.
                errorMessage += Environment.NewLine + "- Namespace is required.";
            }

            if (String.IsNullOrEmpty(this.TxtDirectory.Text.Trim()))
            {
                errorMessage += Environment.NewLine + "- Directory is required.";
            }

            // App Settings tab
            if (String.IsNullOrEmpty(this.TxtAppFilesDirectory.Text.Trim()))
            {
                // A blank box is reported as required. The existence test runs only when the box
                // has text, and it reads the _appFilesDirectory field rather than the text box.
                errorMessage += Environment.NewLine + "- App Files Directory is required.";
            }
            else if (!Directory.Exists(this._appFilesDirectory))
            {
                errorMessage += Environment.NewLine + "- App Files Directory, located in the App Settings does not exist.";
            }

            // UI Settings tab
            // Check if Website Name is Alphanumeric, Dashes, & Underscores only.
            if (!String.IsNullOrEmpty(this.TxtWebsiteName.Text.Trim()) && !Regex.IsMatch(this.TxtWebsiteName.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
            {
                // The pattern is tested only on a non-empty, trimmed name, so a blank name
                // produces only the "required" line above.
                errorMessage += Environment.NewLine + "- Invalid Web Application Name.  Alphanumeric, dashes, underscores only.";
            }

            // Check if Namespace is Alphanumeric, Dashes, & Underscores only.
            if (!String.IsNullOrEmpty(this.TxtNamespace.Text.Trim()) && (!Regex.IsMatch(this.TxtNamespace.Text.Trim(), this._alphaNumericDashUnderscoreRegex)))
            {
                // Here the namespace pattern check runs for any language whenever the box is not
                // empty.
                errorMessage += Environment.NewLine + "- Invalid Namespace.  Alphanumeric, dashes, underscores only.";
            }

            if (this.RbtnUseStoredProc.Checked)
            {
                if (this.RbtnSpPrefix.Checked && String.IsNullOrEmpty(this.TxtSpPrefix.Text.Trim()))
                {
                    // The else-if means that when both prefix and suffix radio buttons are
                    // checked, only the prefix line can be added; the same applies to the pattern
                    // pair below.
                    errorMessage += Environment.NewLine + "- Stored Procedure Prefix is required.";
                }
                else if (this.RbtnSpSuffix.Checked && String.IsNullOrEmpty(this.TxtSpSuffix.Text.Trim()))
                {
                    errorMessage += Environment.NewLine + "- Stored Procedure Suffix is required.";
                }

                // The pattern test runs only on non-empty text, so one bad box never yields both
                // the "required" and the "invalid" line.
                if (this.RbtnSpPrefix.Checked && !String.IsNullOrEmpty(this.TxtSpPrefix.Text.Trim()) && !Regex.IsMatch(this.TxtSpPrefix.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                {
                    errorMessage += Environment.NewLine + "- Invalid Stored Procedure Prefix.  Alphanumeric, dashes, underscores only.";
                }
                else if (this.RbtnSpSuffix.Checked && !String.IsNullOrEmpty(this.TxtSpSuffix.Text.Trim()) && !Regex.IsMatch(this.TxtSpSuffix.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                {
                    errorMessage += Environment.NewLine + "- Invalid Stored Procedure Suffix.  Alphanumeric, dashes, underscores only.";
                }
            }

            if (this.RbtnGenerateFromAllTables.Checked || this.RbtnGenerateFromSelectedTables.Checked)
            {
                // Check if there is Checked View Names
                if (!this._isCheckedViewListCrudRedirect && !this._isCheckedViewAddRecord && !this._isCheckedViewUpdateRecord && !this._isCheckedViewRecordDetails && !this._isCheckedViewListReadOnly && !this._isCheckedViewListCrud && !this._isCheckedViewListGroupedBy && !this._isCheckedViewListTotals && !this._isCheckedViewListTotalsGroupedBy && !this._isCheckedViewListSearch && !this._isCheckedViewUnbound)
                {
                    // When no view is checked, the per-view name checks are skipped, because none
                    // of them could apply.
                    errorMessage += Environment.NewLine + "- At least One (1) view to generate must be checked under UI Settings tab.";
                }
                else
                {
                    // Check each Checked View Name for Empty Fields
                    if (this._isCheckedViewListCrudRedirect && string.IsNullOrEmpty(this.TxtListCrudRedirect.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for List with Add, Edit Redirect, & Delete is required.";
                    }

                    if (this._isCheckedViewAddRecord && string.IsNullOrEmpty(this.TxtAdd.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for Add New Record is required.";
                    }

                    if (this._isCheckedViewUpdateRecord && string.IsNullOrEmpty(this.TxtUpdate.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for Update Record is required.";
                    }

                    if (this._isCheckedViewRecordDetails && string.IsNullOrEmpty(this.TxtDetails.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for Record Details (Read-Only) is required.";
                    }

                    if (this._isCheckedViewListReadOnly && string.IsNullOrEmpty(this.TxtListReadOnly.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for List (Read-Only) is required.";
                    }

                    if (this._isCheckedViewListCrud && string.IsNullOrEmpty(this.TxtListCrud.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for List with Add, Edit, & Delete (Same Page) is required.";
                    }

                    if (this._isCheckedViewListGroupedBy && string.IsNullOrEmpty(this.TxtListGroupedBy.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for List with Grouping is required.";
                    }

                    if (this._isCheckedViewListTotals && string.IsNullOrEmpty(this.TxtListTotals.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for List with Totals is required.";
                    }

                    if (this._isCheckedViewListTotalsGroupedBy && string.IsNullOrEmpty(this.TxtListTotalsGroupedBy.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for List with Total and Grouping is required.";
                    }

                    if (this._isCheckedViewListSearch && string.IsNullOrEmpty(this.TxtListSearch.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for List with Search is required.";
                    }

                    if (this._isCheckedViewUnbound && string.IsNullOrEmpty(this.TxtUnbound.Text.Trim()))
                    {
                        errorMessage += Environment.NewLine + "- Name for Unbound View is required.";
                    }

                    // The flag is set by IsAnyFieldInvalid; this method does not recompute uniqueness.
                    if (!this._isViewNameUnique)
                    {
                        // Uses the flag left by the earlier IsAnyFieldInvalid call, so the
                        // duplicate line appears only if that call reached the uniqueness loop.
                        errorMessage += Environment.NewLine + "- View names must be unique under UI Settings.";
                    }

                    // Check each Checked View Name for Alphanumeric, Dashes, and Underscores.
                    if (this._isCheckedViewListCrudRedirect && !string.IsNullOrEmpty(this.TxtListCrudRedirect.Text.Trim()) && !Regex.IsMatch(this.TxtListCrudRedirect.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for List with Add, Edit Redirect, & Delete.  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewAddRecord && !string.IsNullOrEmpty(this.TxtAdd.Text.Trim()) && !Regex.IsMatch(this.TxtAdd.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for Add New Record.  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewUpdateRecord && !string.IsNullOrEmpty(this.TxtUpdate.Text.Trim()) && !Regex.IsMatch(this.TxtUpdate.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for Update Record.  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewRecordDetails && !string.IsNullOrEmpty(this.TxtDetails.Text.Trim()) && !Regex.IsMatch(this.TxtDetails.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for Record Details (Read-Only)  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewListReadOnly && !string.IsNullOrEmpty(this.TxtListReadOnly.Text.Trim()) && !Regex.IsMatch(this.TxtListReadOnly.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for List (Read-Only).  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewListCrud && !string.IsNullOrEmpty(this.TxtListCrud.Text.Trim()) && !Regex.IsMatch(this.TxtListCrud.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for List with Add, Edit, & Delete (Same Page).  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewListGroupedBy && !string.IsNullOrEmpty(this.TxtListGroupedBy.Text.Trim()) && !Regex.IsMatch(this.TxtListGroupedBy.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for List with Grouping.  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewListTotals && !string.IsNullOrEmpty(this.TxtListTotals.Text.Trim()) && !Regex.IsMatch(this.TxtListTotals.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for List with Totals.  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewListTotalsGroupedBy && !string.IsNullOrEmpty(this.TxtListTotalsGroupedBy.Text.Trim()) && !Regex.IsMatch(this.TxtListTotalsGroupedBy.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for List with Total and Grouping.  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewListSearch && !string.IsNullOrEmpty(this.TxtListSearch.Text.Trim()) && !Regex.IsMatch(this.TxtListSearch.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for List with Search.  Alphanumeric, dashes, underscores only.";
                    }

                    if (this._isCheckedViewUnbound && !string.IsNullOrEmpty(this.TxtUnbound.Text.Trim()) && !Regex.IsMatch(this.TxtUnbound.Text.Trim(), this._alphaNumericDashUnderscoreRegex))
                    {
                        errorMessage += Environment.NewLine + "- Invalid name for Unbound View.  Alphanumeric, dashes, underscores only.";
                    }
                }
            }
            else
            {
                // Check List (Read-Only)
                if (string.IsNullOrEmpty(this.TxtListReadOnly.Text.Trim()))
                {
                    // For the views options this is the only view-name check, matching the else
                    // branch of IsAnyFieldInvalid; no pattern check is reported here.
                    errorMessage += Environment.NewLine + "- Name for List (Read-Only) is required.";
                }
            }

            // The box is shown with the application title as its caption, and focus is set only
            // after the user closes it with OK.
            DialogResult dr = MessageBox.Show(errorMessage, MySettings.AppTitle);
            if (dr == DialogResult.OK)
            {
                // Focus moves only to the first blank connection or code field; errors on other
                // tabs leave focus where it was.
                this.SetTextBoxFocus();
            }
        }

        /// <summary>
        /// Sets the textbox focus.
        /// </summary>
        private void SetTextBoxFocus()
        {
            // Checks in a fixed order (server, database, user name, password, namespace for C#,
            // directory) and focuses the first blank one. If none is blank, nothing changes.
            if (String.IsNullOrEmpty(this.TxtServer.Text.Trim()))
            {
                this.TxtServer.Focus();
            }
            else if (String.IsNullOrEmpty(this.TxtDatabase.Text.Trim()))
            {
                this.TxtDatabase.Focus();
            }
            else if (String.IsNullOrEmpty(this.TxtUserName.Text.Trim()))
            {
                this.TxtUserName.Focus();
            }
            else if (String.IsNullOrEmpty(this.TxtPassword.Text.Trim()))
            {
                this.TxtPassword.Focus();
            }
            else if (String.IsNullOrEmpty(this.TxtNamespace.Text.Trim()) && this._language == Enum.Language.CSharp)
            {
                this.TxtNamespace.Focus();
            }
            else if (String.IsNullOrEmpty(this.TxtDirectory.Text.Trim()))
            {
                this.TxtDirectory.Focus();
            }
        }

        /// <summary>
        /// Loads tables or views from database, populates it to Checkbox List Table or Views.
        /// </summary>
        private void LoadSelectedTablesOrViews()
        {
            // The view flags and names are copied into fields first, because the validation
            // methods below read those fields and not the controls.
            this.AssignVariablesBeforeChecking4BlankFields();

            // Get App Files Directory
            this._appFilesDirectory = this.TxtAppFilesDirectory.Text.Trim();

            // _appFilesDirectory is set just above because both IsAnyFieldInvalid and ShowFieldErrors
            // read it.
            if (!this.IsAnyFieldInvalid())
            {
                // Builds and stores _connectionString as a side effect, and the Dbase created
                // below relies on that value.
                if (this.CanConnectionToDatabase())
                {
                    // Defaults target tables; the selected-views branch below changes all three to
                    // their view counterparts.
                    string tableOrView = "table";
                    Button loadButton = this.BtnLoadTables;
                    CheckedListBox clb = this.ClbxTables;

                    // A new Dbase is built from the connection string that was just tested, so the
                    // same server and credentials are used for the query.
                    Dbase dbase = new Dbase(this._connectionString);

                    if (this.RbtnGenerateFromSelectedTables.Checked)
                    {
                        // Fetches the table listing for the selected-tables option; its rows are
                        // filtered by TABLE_TYPE below.
                        this._dsAllTables = dbase.GetDataSet(this._sqlGetAllTables, false);
                    }

                    if (this.RbtnGenerateFromSelectedViews.Checked)
                    {
                        tableOrView = "view";
                        loadButton = this.BtnLoadViews;
                        clb = this.ClbxViews;
                        // The views query replaces _dsAllTables, so the field holds whichever list
                        // was loaded last.
                        this._dsAllTables = dbase.GetDataSet(this._sqlGetAllViews, false);
                    }

                    // The first pass only counts matching rows so that the checklist is cleared
                    // only when there is something to put in it; otherwise the earlier contents
                    // stay.
                    int tableExist = 0;

                    foreach (DataRow dr in this._dsAllTables.Tables[0].Rows)
                    {
                        string tableName = dr["TABLE_NAME"].ToString().Trim().ToLower();
                        string tableOwner = dr["TABLE_OWNER"].ToString().Trim().ToLower();
                        string tableType = dr["TABLE_TYPE"].ToString().Trim().ToLower();

                        // TABLE_TYPE is lowercased to match tableOrView. The names sysdiagrams and
                        // dtproperties and the owners sys and information_schema are excluded, so
                        // system objects do not appear.
                        if (tableType == tableOrView && tableName != "sysdiagrams" && tableName != "dtproperties" && tableOwner != "sys" && tableOwner != "information_schema")
                        {
                            tableExist++;
                        }
                    }

                    // The second pass uses the same filter as the count, so the number of added
                    // items equals tableExist.
                    if (tableExist > 0)
                    {
                        clb.Items.Clear();

                        foreach (DataRow dr in this._dsAllTables.Tables[0].Rows)
                        {
                            string tableName = dr["TABLE_NAME"].ToString().Trim().ToLower();
                            string tableOwner = dr["TABLE_OWNER"].ToString().Trim().ToLower();
                            string tableType = dr["TABLE_TYPE"].ToString().Trim().ToLower();

                            if (tableType == tableOrView && tableName != "sysdiagrams" && tableName != "dtproperties" && tableOwner != "sys" && tableOwner != "information_schema")
                            {
                                // Items are stored as lowercased owner.name; for example, owner
                                // "dbo" and name "Customers" become "dbo.customers".
                                clb.Items.Add(tableOwner + "." + tableName);
                            }
                        }
                    }
                    else
                    {
                        // The load button is enabled again so the user can retry, and the message
                        // reads "No tables found!" or "No views found!".
                        loadButton.Enabled = true;
                        MessageBox.Show("No " + tableOrView + "s found!", MySettings.AppTitle);
                    }
                }
            }
            else
            {
                this.ShowFieldErrors();
            }
        }

        /// <summary>
        /// Checks the Database Connection.
        /// </summary>
        /// <returns>Returns a value indicating whether database connection is valid.</returns>
        private bool CanConnectionToDatabase()
        {
            // Get Connection String from User Input
            this._connectionString = this.GetConnectionString();

            // Saves the connection string in _connectionString before testing it, so the field is
            // overwritten even when the test fails.
            Dbase dbase = new Dbase(this._connectionString);
            bool canConnectToDbase = dbase.CanConnectionToDatabase();

            // The error box is shown here, so callers only need to check the return value.
            if (!canConnectToDbase)
            {
                MessageBox.Show("Please check your Server, Database, User Name, and/or Password under the Database Settings table.  Make sure you type them correctly.", "Database Connection Error");
            }

            // True only when Dbase reports a successful connection; LoadSelectedTablesOrViews
            // queries nothing on false.
            return canConnectToDbase;
        }

        /// <summary>
        /// Gets Connection String
        /// </summary>
        /// <returns>Returns Connection String</returns>
        private string GetConnectionString()
        {
            // SqlConnectionStringBuilder quotes and escapes values, so a password containing a
            // semicolon does not break the string. Setting UserID and Password gives SQL Server
            // authentication rather than integrated security.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = this.TxtServer.Text.Trim();
            builder.InitialCatalog = this.TxtDatabase.Text.Trim();
            builder.UserID = this.TxtUserName.Text.Trim();
            builder.Password = this.TxtPassword.Text.Trim();
            // Yields the standard key=value form, for example "Data Source=localhost;Initial
            // Catalog=Shop;User ID=sa;Password=...", built from the trimmed text boxes.
            return builder.ConnectionString;
        }

        /// <summary>
        /// Remembers the Settings values for the next software launch.
        /// </summary>
        private void RememberSettings()
        {
            // Save last screen state
            Properties.Settings.Default.SelectedTabIndex = this.TabControl1.SelectedIndex;
            // Button states and labels are stored along with the field values, so the screen can
            // be restored to where it was left.
            Properties.Settings.Default.IsGenerateCodeButtonEnabled = this.BtnGenerateCode.Enabled;
            Properties.Settings.Default.GenerateCodeButtonText = this.BtnGenerateCode.Text;
            Properties.Settings.Default.IsCancelButtonEnabled = this.BtnCancel.Enabled;
            Properties.Settings.Default.IsLoadTablesEnabled = this.BtnLoadTables.Enabled;
            Properties.Settings.Default.IsClearSelectedTablesEnabled = this.BtnClearSelectedTables.Enabled;
            Properties.Settings.Default.IsLoadViewsEnabled = this.BtnLoadViews.Enabled;
            Properties.Settings.Default.IsClearSelectedViewsEnabled = this.BtnClearSelectedViews.Enabled;

            /*** Save current settings here for next launch ***/
            // Database Settings Tab
            // Server, Database Name, Username, Password, Remember Checkbox
            Properties.Settings.Default.Server = this.TxtServer.Text.Trim();
            Properties.Settings.Default.DatabaseName = this.TxtDatabase.Text.Trim();
            Properties.Settings.Default.Username = this.TxtUserName.Text.Trim();
            // The checkbox state is saved under ShowPassword while it controls whether the
            // password itself is kept.
            Properties.Settings.Default.ShowPassword = this.CbxRememberPassword.Checked;

            // The password is written only when the remember checkbox is set; otherwise the stored
            // value is cleared.
            if (this.CbxRememberPassword.Checked)
            {
               // The saved value is trimmed, so leading or trailing spaces in a password are not
               // kept.
               Properties.Settings.Default.Password = this.TxtPassword.Text.Trim();
            }
            else
            {
               Properties.Settings.Default.Password = String.Empty;
            }

            // Code Settings Tab
            // Use Stored Procedures Radiobuttons, Prefix, & Suffix
            if (this.RbtnUseStoredProc.Checked)
            {
                // Only two states are kept: the stored procedure option checked or not, and not
                // checked means inline SQL.
                Properties.Settings.Default.UseStoredProcedures = true;
            }
            else
            {
                Properties.Settings.Default.UseStoredProcedures = false; // RbtnUseInlineSql is Checked
            }

            if (this.RbtnNoPrefixOrSuffix.Checked)
            {
                // The three prefix and suffix radio buttons are saved as 1, 2 or 3. Any value
                // other than none or prefix is stored as 3, suffix.
                Properties.Settings.Default.StoredProcPrefixSuffixIndex = 1;
            }
            else if (this.RbtnSpPrefix.Checked)
            {
                Properties.Settings.Default.StoredProcPrefixSuffixIndex = 2;
            }
            else
            {
                Properties.Settings.Default.StoredProcPrefixSuffixIndex = 3; // RbtnSpSuffix is Checked
            }

            // Both prefix and suffix text are saved whichever option is selected, so switching
            // options later keeps the other value.
            Properties.Settings.Default.SpPrefix = this.TxtSpPrefix.Text.Trim();
            Properties.Settings.Default.SpSuffix = this.TxtSpSuffix.Text.Trim();

            // Database Objects to Generate From Radiobuttons
            if (this.RbtnGenerateFromAllTables.Checked)
            {
                // The four source options are saved as 1 to 4, and the final else records selected
                // views whenever none of the first three is checked.
                Properties.Settings.Default.DatabaseObjectsToGenerateFromIndex = 1;
            }
            else if (this.RbtnGenerateFromAllViews.Checked)
            {
                Properties.Settings.Default.DatabaseObjectsToGenerateFromIndex = 2;
            }
            else if (this.RbtnGenerateFromSelectedTables.Checked)
            {
                Properties.Settings.Default.DatabaseObjectsToGenerateFromIndex = 3;
            }
            else
            {
                Properties.Settings.Default.DatabaseObjectsToGenerateFromIndex = 4; // RbtnGenerateFromSelectedViews is Checked
            }

            // Namespace, Directory Path, & Language
            Properties.Settings.Default.Namespace = this.TxtNamespace.Text.Trim();
            Properties.Settings.Default.Directory = this.TxtDirectory.Text.Trim();
            // The language and, further down, the jQuery UI theme are saved as combo box indexes,
            // so reordering those lists changes what a saved index means.
            Properties.Settings.Default.Language = this.CbxLanguage.SelectedIndex;

            // UI Settings Tab
            // Web Application/Folder Name
            Properties.Settings.Default.WebsiteName = this.TxtWebsiteName.Text.Trim();

            // Check box
            Properties.Settings.Default.IsCheckedViewListCrudRedirect = this.CbxListCrudRedirect.Checked;
            // Each view checkbox state is saved separately from its name, so a name typed for an
            // unchecked view is still kept.
            Properties.Settings.Default.IsCheckedViewAddRecord = this.CbxAddNewRecord.Checked;
            Properties.Settings.Default.IsCheckedViewUpdateRecord = this.CbxUpdateRecord.Checked;
            Properties.Settings.Default.IsCheckedViewRecordDetails = this.CbxRecordDetails.Checked;
            Properties.Settings.Default.IsCheckedViewListReadOnly = this.CbxListReadOnly.Checked;
            Properties.Settings.Default.IsCheckedViewListCrud = this.CbxListCrud.Checked;
            Properties.Settings.Default.IsCheckedViewListGroupedBy = this.CbxListGroupedBy.Checked;
            Properties.Settings.Default.IsCheckedViewListTotals = this.CbxListTotals.Checked;
            Properties.Settings.Default.IsCheckedViewListTotalsGroupedBy = this.CbxListTotalsGroupedBy.Checked;
            Properties.Settings.Default.IsCheckedViewListSearch = this.CbxListSearch.Checked;
            Properties.Settings.Default.IsCheckedViewUnbound = this.CbxUnbound.Checked;

            // Textbox
            Properties.Settings.Default.NameForCheckedViewListCrudRedirect = this.TxtListCrudRedirect.Text.Trim();
            // The names are saved trimmed and as they stand, whether or not they passed
            // validation.
            Properties.Settings.Default.NameForCheckedViewAddRecord = this.TxtAdd.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewUpdateRecord = this.TxtUpdate.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewRecordDetails = this.TxtDetails.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewListReadOnly = this.TxtListReadOnly.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewListCrud = this.TxtListCrud.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewListGroupedBy = this.TxtListGroupedBy.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewListTotals = this.TxtListTotals.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewListTotalsGroupedBy = this.TxtListTotalsGroupedBy.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewListSearch = this.TxtListSearch.Text.Trim();
            Properties.Settings.Default.NameForCheckedViewUnbound = this.TxtUnbound.Text.Trim();

            // jQuery UI Theme
            Properties.Settings.Default.JQueryUITheme = this.CbxJQueryUITheme.SelectedIndex;

            // App Settings Tab
            // App Files Directory
            Properties.Settings.Default.ApplicationDirectory = this.TxtAppFilesDirectory.Text.Trim();

            // Checkboxes
            Properties.Settings.Default.IsOverwriteLayoutPage = this.CbxOverwriteLayoutPage.Checked;
            // The overwrite options and the auto-open option are copied straight from their
            // checkboxes.
            Properties.Settings.Default.IsOverwriteDbaseFile = this.CbxOverwriteDbase.Checked;
            Properties.Settings.Default.IsOverwriteWebConfig = this.CbxOverwriteWebConfig.Checked;
            Properties.Settings.Default.IsOverwriteFunctionsFile = this.CbxOverwriteFunctionsFile.Checked;
            Properties.Settings.Default.IsOverwriteSiteCss = this.CbxOverwriteSiteCss.Checked;
            Properties.Settings.Default.IsAutomaticallyOpenTab = this.CbxAutomaticallyOpenTab.Checked;

            // Save Settings
            Properties.Settings.Default.Save();
        }
    }
}
