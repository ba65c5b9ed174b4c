namespace AspxFormsGenMVC3
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Stand-in for the activation check of the editions other than Express. No activation server
    /// can be reached from these machines, so the check always refuses: the user is told that this
    /// copy is not activated and the program ends.
    /// </summary>
    public static class CheckActivation
    {
        public static void Run()
        {
            MessageBox.Show("This copy of " + MySettings.AppTitle + " is not activated.", MySettings.AppTitle);
            Environment.Exit(1);
        }
    }
}
