namespace AspxFormsGenMVC3.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Drives a Default form as a user would: types into its fields, presses its buttons, pumps its
    /// events, and reads the message boxes it shows and presses their OK button. Under Mono a message box is a
    /// MessageBoxForm whose Text is the caption and whose private field msgbox_text is the message.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        internal static readonly string Server = "127.0.0.1," + (Environment.GetEnvironmentVariable("SAMPLE_DB_PORT") ?? "3307");

        private readonly Timer _timer = new Timer { Interval = 50 };

        public FormDriver()
        {
            Form = new Default();
            Messages = new List<string>();
            Output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            _timer.Tick += delegate { CloseMessageBoxes(Messages); };
            _timer.Start();
            Form.Show();
            Pump(() => true);
        }

        public Default Form { get; private set; }

        /// <summary>"caption: message" of each message box shown.</summary>
        public List<string> Messages { get; private set; }

        public string Output { get; private set; }

        /// <summary>The web application's folder: the output folder, the solution's, the project's.</summary>
        public string Site
        {
            get { return Path.Combine(Output, "Shop", "Shop"); }
        }

        public static void CloseMessageBoxes(List<string> messages)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                messages.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Controls.OfType<Button>().First().PerformClick();
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Type(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        /// <summary>Types a connection, the web application, a new output folder and an existing app files folder.</summary>
        public void Fill(string database = "sampledb", string userName = "sample", string password = "sample-password")
        {
            string appFiles = Path.Combine(Output + "-app", "Scripts");
            Directory.CreateDirectory(appFiles);
            File.WriteAllText(Path.Combine(appFiles, "site.js"), "// app file");

            Type("TxtServer", Server);
            Type("TxtDatabase", database);
            Type("TxtUserName", userName);
            Type("TxtPassword", password);
            Type("TxtWebsiteName", "Shop");
            Type("TxtNamespace", "ShopSpace");
            Type("TxtDirectory", Output);
            Type("TxtAppFilesDirectory", Output + "-app/");
            Type("TxtUnbound", "Unbound");
            Get<ComboBox>("CbxLanguage").SelectedIndex = 0;
        }

        /// <summary>Presses Generate and waits until the run is over and a message was shown.</summary>
        public string Generate()
        {
            int before = Messages.Count;
            Get<Button>("BtnGenerateCode").PerformClick();
            Pump(() => Messages.Count > before && !Get<Button>("BtnCancel").Enabled);
            return Messages.Last();
        }

        public void Pump(Func<bool> isDone)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
            }
            while (!isDone());
        }

        public object Field(string name)
        {
            return typeof(Default).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Read(string relativePath)
        {
            return File.ReadAllText(Path.Combine(Site, relativePath.Replace('\\', Path.DirectorySeparatorChar)));
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
            }

            _timer.Dispose();
            foreach (string folder in new[] { Output, Output + "-app" }.Where(Directory.Exists))
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
