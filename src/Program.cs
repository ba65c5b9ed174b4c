/*
 * The entry point sets up visual styles and text rendering, then runs the message loop with Splash
 * as the main form. The application exits when that form closes.
 */
using System;
using System.Windows.Forms;

namespace AspxFormsGenMVC3
{
    static class Program
    {
        //AppVersion.version1 = express
        //AppVersion.version2 = professional
        //AppVersion.version3 = enterprise

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Splash());
        }
    }
}
