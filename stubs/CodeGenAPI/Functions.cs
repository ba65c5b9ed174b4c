// Stand-in for the helper functions of the code-generation library CodeGenAPI.
namespace CodeGenAPI
{
    using System.IO;

    public static class Functions
    {
        /// <summary>
        /// Removes the error log of an earlier run from the output folder.
        /// </summary>
        public static void DeleteErrorLog(string path)
        {
            if (File.Exists(path + "\\ErrorLog.txt"))
            {
                File.Delete(path + "\\ErrorLog.txt");
            }
        }

        /// <summary>
        /// Copies the tree of the app files folder into the web application's folder.
        /// </summary>
        public static void CopyFolder(string source, string destination, ApplicationType applicationType, bool isVb, string path)
        {
            Directory.CreateDirectory(destination);

            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, destination + "\\" + Path.GetFileName(file), true);
            }

            foreach (string folder in Directory.GetDirectories(source))
            {
                CopyFolder(folder, destination + "\\" + Path.GetFileName(folder), applicationType, isVb, path);
            }
        }
    }
}
