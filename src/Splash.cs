namespace AspxFormsGenMVC3
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The first form shown: the splash image with the title for a moment, then the main window.
    /// The splash closes, and so ends the program, when the main window closes.
    /// </summary>
    public class Splash : Form
    {
        private Label LblTitle;
        private Timer TimerSplash;

        public Splash()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LblTitle = new Label();
            this.TimerSplash = new Timer();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = Color.Transparent;
            this.LblTitle.Dock = DockStyle.Bottom;
            this.LblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.LblTitle.ForeColor = Color.White;
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new Size(400, 40);
            this.LblTitle.Text = MySettings.AppTitle;
            this.LblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TimerSplash
            // 
            this.TimerSplash.Interval = 2000;
            this.TimerSplash.Tick += new EventHandler(this.TimerSplash_Tick);
            // 
            // Splash
            // 
            this.BackgroundImage = MySettings.AppSplashImage;
            this.ClientSize = new Size(400, 240);
            this.Controls.Add(this.LblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = MySettings.AppIcon;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = MySettings.AppTitle;
            this.Load += new EventHandler(this.Splash_Load);
            this.ResumeLayout(false);
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            this.TimerSplash.Start();
        }

        /// <summary>
        /// Opens the main window once, hides the splash, and closes the splash when the main
        /// window closes.
        /// </summary>
        private void TimerSplash_Tick(object sender, EventArgs e)
        {
            this.TimerSplash.Stop();
            Default mainForm = new Default();
            mainForm.FormClosed += delegate { this.Close(); };
            this.Hide();
            mainForm.Show();
        }
    }
}
