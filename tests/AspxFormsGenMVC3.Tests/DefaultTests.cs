/*
 * Drives the generator's Splash and Default forms end to end. Each test opens the main form
 * through FormDriver, sets its controls by name, clicks buttons and pumps the message loop until a
 * condition holds. It then checks the recorded message texts, the control states, the saved
 * settings or the files written under the output folder. Parallel runs are turned off for two
 * reasons: several tests rely on settings that one closed form saved being loaded by the next
 * form, and all of them share Application.OpenForms.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AspxFormsGenMVC3.Tests
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using Xunit;

    public class DefaultTests
    {
        /// <summary>
        /// Start of the success message. Tests append the output folder and the website folder,
        /// e.g. Output + "\\Shop", and compare the whole text that Generate returns.
        /// </summary>
        private static readonly string Generated = MySettings.AppTitle + ": Models, Views, Controllers, View Models, Business Layer, and Data Layer code for all tables have been generated in ";

        [Fact]
        public void StartShowsTheSplashThenDefaultAndEndsWhenDefaultCloses()
        {
            // Application.Run blocks on the splash until it closes, so a timer on the same UI
            // thread does the checking. Every 100 ms it looks for a Default among the open forms
            // and closes it once it is visible; the test expects that closing Default also ends
            // the run.
            Default shown = null;
            int ticks = 0;
            Splash splash = new Splash();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ?? keeps the first Default found, so the form can still be checked after it has
                // closed and left OpenForms.
                shown = shown ?? Application.OpenForms.OfType<Default>().FirstOrDefault();
                if (shown != null && shown.Visible)
                {
                    shown.Close();
                }
                else if (++ticks > 300)
                {
                    // After 300 ticks without a visible Default (about 30 seconds at 100 ms),
                    // closing the splash ends the run, so the asserts fail instead of the test
                    // hanging.
                    splash.Close();
                }
            };
            timer.Start();

            Application.Run(splash);
            // Runs only after Application.Run has returned, so no tick can fire on a disposed
            // timer.
            timer.Dispose();

            Assert.NotNull(shown);
            // Disposed, not just hidden: closing Default must really close it and, with it, the
            // splash that Run was waiting on.
            Assert.True(shown.IsDisposed);
            Assert.True(splash.IsDisposed);
        }

        [Fact]
        public void LoadTakesIconAndTitleRestoresSavedFieldsAndForcesTheExpressState()
        {
            // The first form saves its fields when it closes; the second form loads them. It keeps
            // the typed server but resets the choices this edition does not allow.
            using (FormDriver first = new FormDriver())
            {
                first.Type("TxtServer", "saved-server");
                first.Get<RadioButton>("RbtnGenerateFromSelectedTables").Checked = true;
                first.Get<CheckBox>("CbxListSearch").Checked = true;
                first.Form.Close();
            }

            using (FormDriver second = new FormDriver())
            {
                Assert.Equal(MySettings.AppTitle, second.Form.Text);
                // Icons are compared by one pixel at (8, 8) of each bitmap, because Icon instances
                // are not compared by value.
                Assert.Equal(MySettings.AppIcon.ToBitmap().GetPixel(8, 8), second.Form.Icon.ToBitmap().GetPixel(8, 8));
                Assert.Equal("saved-server", second.Get<TextBox>("TxtServer").Text);
                Assert.True(second.Get<RadioButton>("RbtnGenerateFromAllTables").Checked);
                Assert.False(second.Get<RadioButton>("RbtnGenerateFromSelectedTables").Enabled);
                Assert.False(second.Get<CheckBox>("CbxListSearch").Checked);
                Assert.True(second.Get<CheckBox>("CbxUnbound").Checked);
                Assert.False(second.Get<CheckBox>("CbxUnbound").Enabled);
                // These groups and the restore button stay locked whatever was saved.
                foreach (string name in new[] { "GbxGenerateSql", "GbxThemes", "GbxOverwriteFiles", "BtnRestoreAllSettings" })
                {
                    Assert.False(second.Get<Control>(name).Enabled, name);
                }
            }
        }

        [Fact]
        public void GenerateForAllTablesInCSharpWritesTheFilesOfEveryTableWithAPrimaryKey()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Fill points the form at the sample database; the asserts below expect its tables
                // Customers, Orders, Products, Order_products and Audit_log.
                driver.Fill();
                // Records every ProgressPercentage that the form's BackgroundWorker, read through
                // its private field, reports, so the last step can be checked against the bar's
                // Maximum.
                List<int> steps = new List<int>();
                ((BackgroundWorker)driver.Field("BackgroundWorker1")).ProgressChanged += (sender, e) => steps.Add(e.ProgressPercentage);

                Assert.Equal(Generated + driver.Output + "\\Shop", driver.Generate());

                // Expected C# type and name of each column per table; the name alone is also the
                // label text in the table's Unbound view.
                Dictionary<string, string[]> tables = new Dictionary<string, string[]>
                {
                    { "Customers", new[] { "int customer_id", "string name", "string email" } },
                    { "Orders", new[] { "int order_id", "int customer_id", "DateTime order_date" } },
                    { "Products", new[] { "int product_id", "string name", "decimal price" } }
                };
                foreach (KeyValuePair<string, string[]> table in tables)
                {
                    string modelBase = driver.Read("Models\\Base\\" + table.Key + "ModelBase.cs");
                    // The model base has one auto-property per column, e.g. "public decimal price
                    // { get; set; }" for Products.
                    Assert.All(table.Value, column => Assert.Contains("public " + column + " { get; set; }", modelBase));
                    Assert.Contains("class " + table.Key + "ViewModel ", driver.Read("ViewModels\\" + table.Key + "ViewModel.cs"));
                    Assert.Contains("class " + table.Key + "Controller ", driver.Read("Controllers\\" + table.Key + "Controller.cs"));
                    string view = driver.Read("Views\\" + table.Key + "\\Unbound.cshtml");
                    // Split(' ')[1] takes the column name, e.g. "decimal price" gives "price",
                    // which must appear as a label's text.
                    Assert.All(table.Value, column => Assert.Contains(">" + column.Split(' ')[1] + "</label>", view));
                    Assert.Contains("class " + table.Key + "DataLayerBase", driver.Read("Infrastructure\\DataLayerBase\\" + table.Key + "DataLayerBase.cs"));
                    Assert.Contains("class " + table.Key + " : " + table.Key + "Base", driver.Read("Infrastructure\\BusinessObject\\" + table.Key + ".cs"));
                    Assert.Contains("Models\\" + table.Key + "Model.cs", driver.Read("Shop.csproj"));
                    // GeneratedCode.htm names each table as database.table in lower case, e.g.
                    // sampledb.customers.
                    Assert.Contains("sampledb." + table.Key.ToLower(), driver.Read("Content\\GeneratedCode.htm"));
                }

                // Key columns only: models, but no view model, controller or view. No primary key: nothing.
                Assert.True(File.Exists(Path.Combine(driver.Site, "Models", "Order_productsModel.cs")));
                Assert.False(File.Exists(Path.Combine(driver.Site, "Controllers", "Order_productsController.cs")));
                Assert.False(File.Exists(Path.Combine(driver.Site, "Models", "Audit_logModel.cs")));

                // Site-wide files that are written once, whatever the tables.
                foreach (string file in new[] { "Web.config", "Global.asax", "Views\\Shared\\_Layout.cshtml", "Views\\Home\\Index.cshtml", "Controllers\\HomeController.cs", "Content\\Styles\\Site.css", "Scripts\\site.js" })
                {
                    Assert.True(File.Exists(Path.Combine(driver.Site, file.Replace('\\', Path.DirectorySeparatorChar))), file);
                }

                // The solution sits in the output folder and points to the project inside the Shop
                // folder.
                Assert.Contains("Shop\\Shop.csproj", File.ReadAllText(Path.Combine(driver.Output, "Shop", "Shop.sln")));

                // The bar ends at its Maximum less two steps for each table the loading skipped.
                int rows = ((DataSet)driver.Field("_dsAllTables")).Tables[0].Rows.Count;
                // _dsAllTables holds each row the table query returned, and _tables holds each
                // table the loading kept.
                int kept = ((List<CodeGenAPI.Table>)driver.Field("_tables")).Count;
                // E.g. with 5 rows and 4 tables kept, the last reported step must be Maximum minus
                // 2.
                Assert.Equal(driver.Get<ProgressBar>("progressBar").Maximum - (2 * (rows - kept)), steps.Last());
            }
        }

        [Fact]
        public void GenerateInVbNetWritesVbFilesAndTheMyProjectFiles()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Fill();
                // Index 1 selects VB, as the .vb and .vbhtml files asserted below show; the
                // namespace box is then disabled.
                driver.Get<ComboBox>("CbxLanguage").SelectedIndex = 1;
                Assert.False(driver.Get<TextBox>("TxtNamespace").Enabled);

                Assert.Equal(Generated + driver.Output + "\\Shop", driver.Generate());

                // VB models keep the column name as the property name and map the decimal column
                // to Decimal.
                Assert.Contains("Public Property price As Decimal", driver.Read("Models\\Base\\ProductsModelBase.vb"));
                Assert.Contains("@ModelType Shop.ViewModels.ProductsViewModel", driver.Read("Views\\Products\\Unbound.vbhtml"));
                // Files that only a VB project has, next to the VB counterparts of the site files.
                foreach (string file in new[] { "My Project\\Settings.Designer.vb", "My Project\\Resources.Designer.vb", "My Project\\AssemblyInfo.vb", "Shop.vbproj", "Global.asax.vb", "Views\\Shared\\_Layout.vbhtml" })
                {
                    Assert.True(File.Exists(Path.Combine(driver.Site, file.Replace('\\', Path.DirectorySeparatorChar))), file);
                }

                // In VB mode no C# model is written alongside.
                Assert.False(File.Exists(Path.Combine(driver.Site, "Models", "ProductsModel.cs")));
            }
        }

        [Fact]
        public void BlankFieldsAreListedInOneMessageAndTheFirstEmptyFieldGetsTheFocus()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Fill();
                driver.Get<TabControl>("TabControl1").SelectedIndex = 2;
                // A single space counts as blank. Each of these fields must be reported, while the
                // server, left as Fill set it, must not be.
                foreach (string name in new[] { "TxtDatabase", "TxtUserName", "TxtPassword", "TxtWebsiteName", "TxtNamespace", "TxtDirectory", "TxtAppFilesDirectory" })
                {
                    driver.Type(name, " ");
                }

                driver.Get<Button>("BtnGenerateCode").PerformClick();
                // Blocks, while still processing window messages, until the form has shown a
                // message.
                driver.Pump(() => driver.Messages.Count > 0);

                // Single: all blank fields come in one message, not one message per field.
                string message = driver.Messages.Single();
                foreach (string field in new[] { "Database Name", "Username", "Password", "Web Application Name", "Namespace", "Directory", "App Files Directory" })
                {
                    Assert.Contains("- " + field + " is required.", message);
                }

                Assert.DoesNotContain("Server", message);
                // Focus goes to the first blank field in the order checked, even though tab 2 was
                // selected.
                Assert.Same(driver.Get<TextBox>("TxtDatabase"), driver.Form.ActiveControl);
            }
        }

        [Fact]
        public void InvalidNamesAMissingAppFilesFolderAndRepeatedViewNamesAreReported()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Fill();
                // Each case holds a field, a bad value, a good value that is typed back
                // afterwards, and the expected line of the message. Restoring the value lets each
                // later case fail only on its own field.
                string[][] cases =
                {
                    new[] { "TxtWebsiteName", "My Shop!", "Shop", "- Invalid Web Application Name." },
                    new[] { "TxtNamespace", "Shop.Space", "ShopSpace", "- Invalid Namespace." },
                    new[] { "TxtAppFilesDirectory", driver.Output + "-missing/", driver.Output + "-app/", "- App Files Directory, located in the App Settings does not exist." },
                    new[] { "TxtListSearch", "unbound", "ListSearch", "- View names must be unique under UI Settings." }
                };
                // Checked so that the ListSearch view name is validated; the fourth case gives it
                // the name "unbound", which must count as a repeat.
                driver.Get<CheckBox>("CbxListSearch").Checked = true;

                foreach (string[] fieldCase in cases)
                {
                    driver.Type(fieldCase[0], fieldCase[1]);
                    driver.Get<Button>("BtnGenerateCode").PerformClick();
                    driver.Pump(() => driver.Messages.Count > 0);
                    Assert.Contains(fieldCase[3], driver.Messages.Single());
                    driver.Messages.Clear();
                    driver.Type(fieldCase[0], fieldCase[2]);
                }

                driver.Get<CheckBox>("CbxListSearch").Checked = false;
                // No case got as far as creating the output folder.
                Assert.False(Directory.Exists(driver.Output));
            }
        }

        [Fact]
        public void AWrongPasswordGivesTheConnectionErrorAndGeneratesNothing()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Only the password differs from the values that work in the other tests.
                driver.Fill(password: "wrong-password");
                driver.Get<Button>("BtnGenerateCode").PerformClick();
                driver.Pump(() => driver.Messages.Count > 0);

                Assert.StartsWith("Database Connection Error: Please check your Server, Database, User Name, and/or Password", driver.Messages.Single());
                Assert.False(Directory.Exists(driver.Output));
                // After the error the Generate button is enabled again, so the user can retry.
                Assert.True(driver.Get<Button>("BtnGenerateCode").Enabled);
            }
        }

        [Fact]
        public void AFailureDuringGenerationIsShownInsteadOfTheSuccessMessage()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Fill();
                // A file at the output path makes creating the output folder fail, so generation
                // throws partway through.
                File.WriteAllText(driver.Output, "a file where the output folder should be");

                string message = driver.Generate();
                // Deleted right away, so that it does not block the output folder of later tests.
                File.Delete(driver.Output);

                Assert.DoesNotContain("have been generated", message);
                // The error text replaces the success text and names the failing path.
                Assert.Contains(driver.Output, message);
                AssertUsable(driver);
            }
        }

        [Fact]
        public void ADatabaseWithNoTablesSaysSoAndTheFormIsUsableAgain()
        {
            using (FormDriver driver = new FormDriver())
            {
                // An empty database with its own user and password.
                driver.Fill("emptydb", "empty", "empty-password");

                Assert.StartsWith(MySettings.AppTitle + ": No tables were found!  Please make sure you have tables in the emptydb database.", driver.Generate());
                // Single: no success message follows the no-tables message.
                Assert.Single(driver.Messages);
                AssertUsable(driver);
            }
        }

        [Fact]
        public void CancelDuringGenerationStopsBeforeTheProjectFilesAndTheFormIsUsableAgain()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Fill();

                // The first table's model file is a pipe, so the worker waits there until it is read.
                string pipe = Path.Combine(driver.Site, "Models", "Base", "CustomersModelBase.cs");
                Directory.CreateDirectory(Path.GetDirectoryName(pipe));
                // mkfifo makes a named pipe, so this test needs a system with that command.
                // Opening a FIFO for writing blocks until a reader opens it.
                Process.Start(new ProcessStartInfo("mkfifo", "\"" + pipe + "\"") { UseShellExecute = false }).WaitForExit();

                driver.Get<Button>("BtnGenerateCode").PerformClick();
                // Waits until the worker has reported that it started on the tables.
                driver.Pump(() => driver.Get<Label>("LblProgress").Text.Contains("Generating code for"));
                // Cancel is clicked while the worker is stuck on the pipe, so the request is
                // pending when it resumes.
                driver.Get<Button>("BtnCancel").PerformClick();
                // Reading the pipe releases the blocked writer, so the worker can go on, see the
                // cancel and stop before the project files.
                System.Threading.Thread read = new System.Threading.Thread(() => new StreamReader(new FileStream(pipe, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)).ReadToEnd());
                read.Start();
                // Waits at most 20 seconds for the reader to finish.
                if (!read.Join(20000))
                {
                    // The worker never opened the pipe: open it here, so that the reader ends.
                    File.AppendAllText(pipe, string.Empty);
                }


                // Waits for the cancel message and for the form to disable Cancel again.
                driver.Pump(() => driver.Messages.Count > 0 && !driver.Get<Button>("BtnCancel").Enabled);

                Assert.Equal(MySettings.AppTitle + ": Code generation was cancelled.", driver.Messages.Single());
                // The solution is among the files that are never reached after a cancel.
                Assert.False(File.Exists(Path.Combine(driver.Output, "Shop", "Shop.sln")));
                AssertUsable(driver);
            }
        }

        [Fact]
        public void AboutNamesTheProductAndSaysTheExpressEditionIsLimited()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<Button>("BtnAbout").PerformClick();
                driver.Pump(() => driver.Messages.Count > 0);

                // The About text starts with the product name and ends with the note on limited
                // features.
                Assert.StartsWith(MySettings.AppTitle + ": Product: " + MySettings.AppTitle, driver.Messages.Single());
                Assert.EndsWith(MySettings.AppTitle + " have limited features.  Features not available on this version are disabled by default.", driver.Messages.Single());
            }
        }

        [Fact]
        public void ThePasswordIsShownAndKeptOnlyWhileRememberIsChecked()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Type("TxtPassword", "first-password");
                driver.Get<CheckBox>("CbxRememberPassword").Checked = true;
                // '\0' means no mask: with Remember checked the password shows as plain text.
                Assert.Equal('\0', driver.Get<TextBox>("TxtPassword").PasswordChar);
                // Closing with the Close button saves the settings, including the password while
                // Remember is checked.
                driver.Get<Button>("BtnClose").PerformClick();
            }

            using (FormDriver driver = new FormDriver())
            {
                Assert.Equal("first-password", driver.Get<TextBox>("TxtPassword").Text);
                // Unchecking Remember masks the field again with '*'.
                driver.Get<CheckBox>("CbxRememberPassword").Checked = false;
                Assert.Equal('*', driver.Get<TextBox>("TxtPassword").PasswordChar);
                driver.Type("TxtPassword", "second-password");
                driver.Get<Button>("BtnClose").PerformClick();
            }

            // Nor is the first password left in the saved settings.
            object settings = typeof(Default).Assembly.GetType("AspxFormsGenMVC3.Properties.Settings").GetProperty("Default").GetValue(null);
            // The settings are read by reflection. The second form closed with Remember off, so
            // the empty Password shows that neither password was kept.
            Assert.Equal(string.Empty, settings.GetType().GetProperty("Password").GetValue(settings));

            using (FormDriver driver = new FormDriver())
            {
                // A third form therefore starts with an empty password box.
                Assert.Equal(string.Empty, driver.Get<TextBox>("TxtPassword").Text);
            }
        }

        [Fact]
        public void ChangingTabFocusesThatTabsFirstField()
        {
            using (FormDriver driver = new FormDriver())
            {
                TabControl tabs = driver.Get<TabControl>("TabControl1");
                // Starting on tab 0 means each index set below is a real change that runs the
                // tab-change handling.
                tabs.SelectedIndex = 0;
                // Tab index paired with the field that must get the focus when that tab is
                // selected.
                foreach (KeyValuePair<int, string> tab in new Dictionary<int, string> { { 2, "TxtServer" }, { 3, "TxtWebsiteName" }, { 5, "TxtAppFilesDirectory" } })
                {
                    tabs.SelectedIndex = tab.Key;
                    Assert.Same(driver.Get<TextBox>(tab.Value), driver.Form.ActiveControl);
                }
            }
        }

        /// <summary>
        /// State expected once a run has ended for any reason: tabs, Generate and Close are enabled
        /// again and Cancel is disabled.
        /// </summary>
        private static void AssertUsable(FormDriver driver)
        {
            Assert.True(driver.Get<TabControl>("TabControl1").Enabled);
            Assert.True(driver.Get<Button>("BtnGenerateCode").Enabled);
            Assert.True(driver.Get<Button>("BtnClose").Enabled);
            Assert.False(driver.Get<Button>("BtnCancel").Enabled);
        }
    }
}
